/*
 * Tests the Employees list and the employee import against a seeded database. Two tests edit the
 * list and delete from it, and two import a csv and an xlsx file with the import settings on and
 * off. Db writes the given settings and seeds three employees: one with an employee number and
 * barcode, one with neither, and one deleted. Import presses the menu item and answers every
 * window that appears. It fills or cancels the file dialog, OKs anything else, and returns the
 * window texts for the assertions. WriteXlsx builds a small workbook as a zip of XML parts, so the
 * xlsx path runs without a spreadsheet library.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// The Setup menu's Employees list and File > Import > Employees (csv and xlsx files), used as
    /// a user would, with the import's settings for barcode numbers and missing employees.
    /// </summary>
    public class EmployeesTests
    {
        /// <summary>
        /// The current Windows account name, which the checks expect in CreatedBy and DeletedBy.
        /// </summary>
        private static readonly string User = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

        private static frmEmployeesList Open(MDIParent1 main)
        {
            // DoEvents lets the opened form finish loading. Last returns the newest list when more
            // than one is among the MDI children.
            TestDb.Item<ToolStripMenuItem>(main, "employeesToolStripMenuItem").PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmEmployeesList>().Last();
        }

        /// <summary>Types a value into a cell (or picks it, in a combo box cell) and leaves it.</summary>
        private static List<string> Type(DataGridView dgv, int intRow, string strColumn, string value)
        {
            // Wrapping the edit in Ui.Run lets a message box raised while leaving the cell, such
            // as the blank-value warning, be answered with OK.
            return Ui.Run(() =>
            {
                dgv.CurrentCell = dgv.Rows[intRow].Cells[strColumn];
                dgv.BeginEdit(true);
                // Combo cells are picked by their shown text. FindStringExact returns -1 when
                // nothing matches, which leaves no item selected rather than throwing.
                ComboBox cbo = dgv.EditingControl as ComboBox;
                if (cbo != null)
                    cbo.SelectedIndex = cbo.FindStringExact(value);
                else
                    dgv.EditingControl.Text = value;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }, f => Ui.Press(f, "OK"));
        }

        /// <summary>
        /// Matches the last name exactly. First throws when no row matches, which fails the test.
        /// </summary>
        private static int Row(DataGridView dgv, string strLastName)
        {
            return dgv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["LastName"].Value) == strLastName).Index;
        }

        private static List<string> Cells(DataGridView dgv, string strColumn)
        {
            // FormattedValue shows a department by name rather than by ID, and an empty cell as an
            // empty string.
            return dgv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[strColumn].FormattedValue)).ToList();
        }

        /// <summary>
        /// Presses File > Import > Employees, answers the file dialog with strFile (or Cancel when
        /// null) and OKs the message that follows; the texts of the windows seen are returned.
        /// </summary>
        private static List<string> Import(MDIParent1 main, string strFile)
        {
            // The handler runs for each window the import opens. Only a window titled Open that
            // holds an editable plain combo box is treated as the file dialog.
            return Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "ImportEmployeesMenuItem").PerformClick(), f =>
            {
                // Mono's file dialog is a form of its own: the file name goes into its editable
                // combo box, then Open is pressed.
                ComboBox fileName = Ui.Find<ComboBox>(f, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null && f.Text == "Open")
                {
                    if (strFile == null)
                        return Ui.Press(f, "Cancel");
                    fileName.Text = strFile;
                    return Ui.Press(f, "Open");
                }
                // Any other window, such as the success or cancel message, is answered with OK.
                return Ui.Press(f, "OK");
            });
        }

        private static TestDb Db(params string[] settings)
        {
            TestDb db = new TestDb();
            // The settings arrive as alternating names and values, as the import tests pass them.
            db.WriteSettings(settings);
            // Smith has employee number S1 and barcode OLD, while Brown has neither. Their
            // differing outcomes show what the import changes.
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, Initials, LastName, EmployeeNo, BarcodeNo, `Position`, Location) VALUES " +
                "(1, 'John', 'J', 'Smith', 'S1', 'OLD', 'Labourer', 1), (2, 'Amy', '', 'Brown', NULL, NULL, NULL, 1)");
            // A deleted employee holding the highest ID, 3, so new employees should start at 4.
            db.Execute("INSERT INTO tblEmployees (EmployeeID, FirstName, LastName, Location, DeletedDate) VALUES (3, 'Gone', 'Away', 1, NOW())");
            return db;
        }

        [Fact]
        public void EmployeesAreAddedEditedAndDeletedInTheListAndSeenAgainAfterReopening()
        {
            TestDb db = Db();
            // Two departments; Smith is put in Workshop so that changing it can be checked.
            db.Execute("INSERT INTO tblDepartments (DepartmentID, Department, Location) VALUES (1, 'Workshop', 1), (2, 'Stores', 1)");
            db.Execute("UPDATE tblEmployees SET DepartmentID = 1 WHERE EmployeeID = 1");
            MDIParent1 main = TestDb.Start(new List<string>());

            frmEmployeesList form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // The list is in last-name order: Brown (ID 2) comes before Smith (ID 1).
            Assert.Equal(new[] { "Brown", "Smith" }, Cells(dgv, "LastName"));
            // Brown has no department, so its formatted cell is empty.
            Assert.Equal(new[] { "", "Workshop" }, Cells(dgv, "DepartmentID"));
            // An employee without a barcode number is shown with the ID as one.
            Assert.Equal(new[] { "2", "OLD" }, Cells(dgv, "BarcodeNo"));
            // Blanking the last name raises the warning, and CancelEdit restores Smith.
            Assert.Contains(Type(dgv, Row(dgv, "Smith"), "LastName", ""), s => s.Contains("You cannot leave this value blank!"));
            dgv.CancelEdit();
            Type(dgv, Row(dgv, "Smith"), "FirstName", "Jon");
            // Picking Stores by its text stores its ID, 2, which the saved row shows as Jon:2.
            Type(dgv, Row(dgv, "Smith"), "DepartmentID", "Stores");
            // Each Add press leaves the new row's last-name cell in edit, so the name goes
            // straight into the editing control.
            foreach (string strName in new[] { "Green", "White" })
            {
                TestDb.Item<ToolStripButton>(form, "toolStripButtonAdd").PerformClick();
                dgv.EditingControl.Text = strName;
                dgv.NotifyCurrentCellDirty(true);
                dgv.EndEdit();
            }
            // Green gets Workshop (ID 1) and is saved as 4:Green:1:4:E:1. White has no department,
            // which gives 5:White::5:E:1.
            Type(dgv, Row(dgv, "Green"), "DepartmentID", "Workshop");
            // Brown is made current before Delete is pressed.
            dgv.CurrentCell = dgv.Rows[Row(dgv, "Brown")].Cells["LastName"];
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            form.Close();

            Assert.Equal("Jon:2", db.Scalar("SELECT CONCAT(FirstName, ':', DepartmentID) FROM tblEmployees WHERE EmployeeID = 1"));
            // A deleted employee is also marked as not current, 0.
            Assert.Equal(User + ":0", db.Scalar("SELECT CONCAT(DeletedBy, ':', `Current`) FROM tblEmployees WHERE EmployeeID = 2 AND DeletedDate IS NOT NULL"));
            // New employees take the IDs after the highest, deleted ones included, and their IDs as barcodes.
            Assert.Equal("4:Green:1:4:E:1,5:White::5:E:1", db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', EmployeeID, LastName, IFNULL(DepartmentID, ''), BarcodeNo, BarcodeSuffix, `Current`) ORDER BY EmployeeID) FROM tblEmployees WHERE EmployeeID > 3 AND CreatedBy = @p0", User));
            form = Open(main);
            dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // After reopening, Brown is gone and the rows are again in last-name order.
            Assert.Equal(new[] { "Green", "Smith", "White" }, Cells(dgv, "LastName"));
            Assert.Equal(new[] { "Workshop", "Stores", "" }, Cells(dgv, "DepartmentID"));
            // The new employees show their IDs as barcode numbers, while Smith keeps OLD.
            Assert.Equal(new[] { "4", "OLD", "5" }, Cells(dgv, "BarcodeNo"));
            form.Close();
            main.Close();
        }

        [Fact]
        public void DeleteRemovesTheEmployeePickedByItsRowHeaderAndNotTheCurrentOne()
        {
            TestDb db = Db();
            MDIParent1 main = TestDb.Start(new List<string>());

            frmEmployeesList form = Open(main);
            DataGridView dgv = Ui.Named<DataGridView>(form, "dataGridView1");
            // On opening, the current cell sits on Brown's row, the first by last name.
            Assert.Equal(Row(dgv, "Brown"), dgv.CurrentCell.RowIndex);
            // Clicking Smith's row header selects that row, while the current cell stays on
            // Brown's.
            Ui.ClickRowHeader(dgv, Row(dgv, "Smith"));
            Assert.Contains(Ui.Run(() => TestDb.Item<ToolStripButton>(form, "toolStripButtonDelete").PerformClick(), f => Ui.Press(f, "OK")), s => s.StartsWith("Confirm"));
            form.Close();

            // Only Smith, ID 1, is deleted. The limit below 3 leaves out the seeded deleted
            // employee.
            Assert.Equal("1", db.Scalar("SELECT GROUP_CONCAT(EmployeeID) FROM tblEmployees WHERE DeletedDate IS NOT NULL AND EmployeeID < 3"));
            main.Close();
        }

        [Fact]
        public void ACsvImportUpdatesMatchedEmployeesAddsNewOnesMakesBarcodesAndDeletesMissingOnes()
        {
            // Both settings are on: barcodes are made from employee numbers, and employees missing
            // from the file are deleted.
            TestDb db = Db("MakeEmpNoBarcodeNoEmployeeImports", "true", "DeleteMissingEmployeeImports", "true");
            // The file is named after the database, so each test gets its own file.
            string strFile = Path.Combine(Path.GetTempPath(), db.Name + ".csv");
            // Columns in another order, one the import does not use, a quoted comma, a blank line.
            File.WriteAllLines(strFile, new[] { "LastName,FirstName,Initials,Salutation,Phone,EmployeeNo,Position,MobileNo",
                "Smith,John,J,Mr,,1234567890,\"Foreman, Civil\",0400 111 222", "Green,Tom,,,,E77,Driver,", "" });
            // Smith John is taken as employee 1, and his employee number changes from S1. Green
            // Tom matches no one and is added. Brown is absent from the file.
            MDIParent1 main = TestDb.Start(new List<string>());

            // The import runs from the menu as a user would, and must report success.
            Assert.Contains(Import(main, strFile), s => s.StartsWith("Success: Import succeeded"));
            // The quoted comma stays inside Position. With the barcode setting on, 1234567890
            // gives the barcode 12345678, its first eight characters, which replaces OLD.
            Assert.Equal("Mr:1234567890:Foreman, Civil:0400 111 222:12345678", db.Scalar("SELECT CONCAT_WS(':', Salutation, EmployeeNo, `Position`, MobileNo, BarcodeNo) FROM tblEmployees WHERE EmployeeID = 1"));
            // Green becomes ID 4, and the short E77 is used whole as its barcode.
            Assert.Equal("Tom:Green:E77:E:1", db.Scalar("SELECT CONCAT_WS(':', FirstName, LastName, BarcodeNo, BarcodeSuffix, `Current`) FROM tblEmployees WHERE EmployeeID = 4 AND CreatedBy = @p0", User));
            // Brown, missing from the file, is deleted and marked as not current.
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT `Current` FROM tblEmployees WHERE EmployeeID = 2 AND DeletedDate IS NOT NULL")));
            // Three seeded rows plus Green: deletion keeps the row, and the blank line adds
            // nothing.
            Assert.Equal(4L, db.Scalar("SELECT COUNT(*) FROM tblEmployees"));
            main.Close();
            File.Delete(strFile);
        }

        [Fact]
        public void AnXlsxImportWithTheSettingsOffKeepsBarcodesAndMissingEmployeesWhileCancellingOrABadFileChangesNothing()
        {
            // No settings are written, so both import settings are off.
            TestDb db = Db();
            string strFile = Path.Combine(Path.GetTempPath(), db.Name + ".xlsx");
            // The bad file shares the database's name, with a csv extension.
            string strBad = Path.Combine(Path.GetTempPath(), db.Name + ".csv");
            // Employee numbers made only of digits are written as number cells, and everything
            // else as text.
            WriteXlsx(strFile, new[] { "Salutation", "FirstName", "Initials", "LastName", "EmployeeNo", "Position", "MobileNo" },
                new[] { "Mr", "John", "J", "Smith", "98765", "Supervisor", "" }, new[] { "Ms", "Kim", "", "Lee", "123456789", "Clerk", "0411 222" });
            MDIParent1 main = TestDb.Start(new List<string>());
            // Snapshot of the table, compared after the cancelled and refused imports.
            string strBefore = Convert.ToString(db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', EmployeeID, EmployeeNo, `Position`, BarcodeNo) ORDER BY EmployeeID) FROM tblEmployees"));

            // Pressing Cancel in the file dialog gives the cancel message.
            Assert.Contains(Import(main, null), s => s.StartsWith("Cancelled: User Aborted"));
            // A file without a column the import reads is refused as a whole.
            File.WriteAllLines(strBad, new[] { "LastName,FirstName,EmployeeNo", "Smith,John,1" });
            // The missing-column check ends with an InvalidDataException that escapes Import. Its
            // message lists every column the file lacks.
            Assert.Contains("no column named Salutation, Initials, Position, MobileNo", Assert.Throws<InvalidDataException>(() => Import(main, strBad)).Message);
            // Neither the cancelled import nor the refused one changed any row.
            Assert.Equal(strBefore, db.Scalar("SELECT GROUP_CONCAT(CONCAT_WS(':', EmployeeID, EmployeeNo, `Position`, BarcodeNo) ORDER BY EmployeeID) FROM tblEmployees"));

            Assert.Contains(Import(main, strFile), s => s.StartsWith("Success: Import succeeded"));
            // Smith's employee number and position are updated, but with the setting off the
            // barcode OLD is kept.
            Assert.Equal("98765:Supervisor:OLD", db.Scalar("SELECT CONCAT_WS(':', EmployeeNo, `Position`, BarcodeNo) FROM tblEmployees WHERE EmployeeID = 1"));
            // Kim Lee is added as ID 4 with the barcode 4, the ID, rather than one made from
            // 123456789.
            Assert.Equal("Kim:Lee:123456789:Clerk:0411 222:4", db.Scalar("SELECT CONCAT_WS(':', FirstName, LastName, EmployeeNo, `Position`, MobileNo, BarcodeNo) FROM tblEmployees WHERE EmployeeID = 4"));
            // Brown is missing from the workbook but is not deleted while the setting is off.
            Assert.Equal(0L, db.Scalar("SELECT COUNT(*) FROM tblEmployees WHERE EmployeeID = 2 AND DeletedDate IS NOT NULL"));
            main.Close();
            // Both temporary files are removed after the main window closes.
            File.Delete(strFile);
            File.Delete(strBad);
        }

        /// <summary>A workbook of one sheet with text cells written inline, numbers as numbers.</summary>
        private static void WriteXlsx(string strFile, params string[][] rows)
        {
            // Each cell reference is a letter counted from A plus the row number, so this holds at
            // most 26 columns. For example, 98765 in the fifth column of row 2 becomes <c
            // r="E2"><v>98765</v></c>, while an empty value becomes an inline string.
            string strSheet = string.Concat(rows.Select((r, i) => "<row r=\"" + (i + 1) + "\">" + string.Concat(r.Select((v, j) =>
                "<c r=\"" + (char)('A' + j) + (i + 1) + (v.Length > 0 && v.All(char.IsDigit) ? "\"><v>" + v + "</v></c>" : "\" t=\"inlineStr\"><is><t>" + v + "</t></is></c>"))) + "</row>"));
            // The smallest package a reader needs: content types, the root relationship to the
            // workbook, the workbook with its single sheet, that sheet's relationship, and the
            // sheet data.
            Dictionary<string, string> parts = new Dictionary<string, string>
            {
                { "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>" },
                { "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>" },
                { "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Staff\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>" },
                { "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>" },
                { "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + strSheet + "</sheetData></worksheet>" },
            };
            // Each entry's writer is disposed before the next entry is created, since an archive
            // in Create mode can have only one entry open at a time. Disposing the archive
            // finishes the zip and closes the file.
            using (ZipArchive zip = new ZipArchive(File.Create(strFile), ZipArchiveMode.Create))
                foreach (KeyValuePair<string, string> part in parts)
                    using (StreamWriter w = new StreamWriter(zip.CreateEntry(part.Key).Open()))
                        w.Write(part.Value);
        }
    }
}
