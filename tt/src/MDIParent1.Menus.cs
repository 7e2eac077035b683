/*
 * Menu and toolbar handlers for the MDI main window. Most of them either open a child form inside
 * this window, or show a modal dialog and, on OK, read that dialog's named controls to build a
 * report form. Barcode printing runs in two steps: first the names list and strHeading are filled
 * and intcurrentPage and Barcodes are reset, then PrintDocument.Print raises
 * printBarcodesDocument_PrintPage once per page. Each call to that handler draws one slice of
 * names and advances intcurrentPage. On closing, the form's user settings are written first, and
 * outside practice mode an optional backup runs and values from Globals are written to
 * AppSettings.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace tt
{
    public partial class MDIParent1 : Form
    {
        /// <summary>
        /// Shows a save dialog that starts in the user's Personal folder. On OK the chosen path is
        /// only read into a local variable.
        /// </summary>
        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The filter string is made of display-text and pattern pairs separated by '|', so
            // this offers two entries, with the text filter selected first by default.
            saveFileDialog1.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";

            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = saveFileDialog1.FileName;
            }
        }


        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so on this path the user settings, the backup and the
            // application settings in MDIParent1_FormClosing are written.
            this.Close();
        }

        /// <summary>
        /// This handler and the next three all pass a different MdiLayout value to LayoutMdi, which
        /// rearranges the current child windows of this form.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ArrangeIcons only moves minimized child windows; children that are open in normal or
            // maximized state keep their position.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing children inside this loop does not change
            // the collection being enumerated. A child that cancels its own closing stays open.
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        private void itemsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the setup form modally and then rebuilds the first status strip item, because
        /// setup can change the data provider, path, file name or location. Both branches look up
        /// the location first and append its name only when a row comes back.
        /// </summary>
        private void defaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmsetup = new frmSetup();
            frmsetup.ShowDialog();
            // When the provider equals the default, the status text shows the data file path. For
            // any other provider it shows a fixed SQL Server label.
            if (pelleria.com.au.globals.Globals.DataProvider == pelleria.com.au.globals.Globals.DefaultDataProvider)
            {
                // GetLocationByLocationID fills the shared dtLocation table, so it must run before
                // the Rows checks below read that table.
                tt.BLL.BLLdbUtilities.GetLocationByLocationID(pelleria.com.au.globals.Globals.gblLocationID);
                // PathToData and DataFileName are joined with no separator added, so any separator
                // must already be at the end of PathToData for the path to read correctly.
                MDIParentStatusStripText.Items[0].Text = "Current Database - " + pelleria.com.au.globals.Globals.PathToData + pelleria.com.au.globals.Globals.DataFileName;
                // An empty table means no location matched gblLocationID. In that case only the
                // database part of the text is shown.
                if (tt.BLL.BLLdbUtilities.dtLocation.Rows.Count > 0)
                {
                    // The location name is taken by position, from column index 1 of the first
                    // row, so the column order of dtLocation matters here.
                    MDIParentStatusStripText.Items[0].Text += "                       Current Location - " + tt.BLL.BLLdbUtilities.dtLocation.Rows[0][1].ToString();
                }
            }
            else
            {
                // Same lookup as the first branch. Only the database label differs.
                tt.BLL.BLLdbUtilities.GetLocationByLocationID(pelleria.com.au.globals.Globals.gblLocationID);
                MDIParentStatusStripText.Items[0].Text = "Current Database - SQL Server";
                if (tt.BLL.BLLdbUtilities.dtLocation.Rows.Count > 0)
                {
                    MDIParentStatusStripText.Items[0].Text += "                       Current Location - " + tt.BLL.BLLdbUtilities.dtLocation.Rows[0][1].ToString();
                }
            }
        }


        /// <summary>
        /// Runs when the window is closing, including when it is reached through the Exit menu.
        /// User form settings are always persisted first, even in practice mode. Everything after
        /// that is skipped when isPractice is true.
        /// </summary>
        private void MDIParent1_FormClosing(object sender, EventArgs e)
        {
            string strError = "";
            // WriteFormSettings captures this form's state and Persist then stores it, so the two
            // calls must stay in this order.
            UserSettings.WriteFormSettings(this);
            UserSettings.Persist();

            // In practice mode there is no backup and no AppSettings write, so changes made to
            // Globals during the session are not saved through this path.
            if (!pelleria.com.au.globals.Globals.isPractice)
            {
                if (pelleria.com.au.globals.Globals.gblBackupOnShutdown)
                {
                    // The flag starts as true, so when gblShowBackupOnForm is off and
                    // gblBackupOnShutdown is on, the backup runs without asking.
                    bool boolDoBackup = true;
                    if (pelleria.com.au.globals.Globals.gblShowBackupOnForm)
                    {
                        Form frmdlgDataBackup = new dlgDataBackup();
                        frmdlgDataBackup.StartPosition = FormStartPosition.CenterParent;
                        // The confirmation dialog is modal and centered on this window. Any result
                        // other than OK skips the backup, including closing the dialog from its
                        // title bar.
                        frmdlgDataBackup.ShowDialog();
                        if (frmdlgDataBackup.DialogResult != System.Windows.Forms.DialogResult.OK)
                        {
                            boolDoBackup = false;
                        }

                    }
                    if (boolDoBackup)
                    {
                        tt.clsDataBackup cdb = new clsDataBackup();
                        // DoBackup reports failure by returning false and putting the reason into
                        // strError. That text is shown after two line breaks.
                        if (!cdb.DoBackup(ref strError))
                        {
                            // A failed backup only beeps and warns; the application still goes on
                            // to save settings and close.
                            pelleria.com.au.utilities.PELLERIAUtilities.beep();
                            MessageBox.Show("There was an error backing up the data. The error message is..."
                                            + System.Environment.NewLine + System.Environment.NewLine
                                            + strError, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Each Update call stores a Globals value as text under a fixed key. Booleans and
                // integers go through ToString, so a boolean is stored as "True" or "False". The
                // key strings, not the field names, identify each setting; for example "Advance"
                // holds gblbIsMultiToolStore and "blZebex" holds _gblzebex. Renaming a key changes
                // where the value is stored.
                AppSettings.Update("DataProvider", pelleria.com.au.globals.Globals.DataProvider, ref strError);
                AppSettings.Update("CurrentConnectionString", pelleria.com.au.globals.Globals.strCurrentConnectionString, ref strError);
                AppSettings.Update("PathToData", pelleria.com.au.globals.Globals.PathToData, ref strError);
                AppSettings.Update("DataFileName", pelleria.com.au.globals.Globals.DataFileName, ref strError);
                AppSettings.Update("ConnectionStringPrefix", pelleria.com.au.globals.Globals.ConnectionStringPrefix, ref strError);
                AppSettings.Update("ConnectionStringSuffix", pelleria.com.au.globals.Globals.ConnectionStringSuffix, ref strError);
                // The location ID is written as decimal text. The status bar and location lookup
                // in the defaults handler depend on this value.
                AppSettings.Update("Location", pelleria.com.au.globals.Globals.gblLocationID.ToString(), ref strError);
                AppSettings.Update("ComPort", pelleria.com.au.globals.Globals.gblstrComPort, ref strError);
                AppSettings.Update("StripLeadingZeros", pelleria.com.au.globals.Globals.gblboolStripLeadingZeros.ToString(), ref strError);
                AppSettings.Update("ConsumablePOPrefix", pelleria.com.au.globals.Globals.gblstrConsumablePOPrefix, ref strError);
                // Both purchase-order counters are written as decimal text, next to their
                // prefixes, under separate keys.
                AppSettings.Update("ConsumablePOCurrentNumber", pelleria.com.au.globals.Globals.gblintConsumablePOCurrentNumber.ToString(), ref strError);
                AppSettings.Update("ClothingPOCurrentNumber", pelleria.com.au.globals.Globals.gblintClothingPOCurrentNumber.ToString(), ref strError);
                AppSettings.Update("ClothingPOPrefix", pelleria.com.au.globals.Globals.gblstrClothingPOPrefix.ToString(), ref strError);
                AppSettings.Update("ShowMaintenanceDueDateReminders", pelleria.com.au.globals.Globals.gblbShowMaintenanceDueDateReminders.ToString(), ref strError);
                AppSettings.Update("DisableDueItems", pelleria.com.au.globals.Globals.gblbDisableDueItems.ToString(), ref strError);
                AppSettings.Update("BarcodeHeader", pelleria.com.au.globals.Globals.gblstrBarcodeHeader, ref strError);
                AppSettings.Update("UseWindowsLogins", pelleria.com.au.globals.Globals.gblbUseWindowsLogins.ToString(), ref strError);
                AppSettings.Update("ShowBarcodeReaderWarnings", pelleria.com.au.globals.Globals.gblShowBarcodeReaderWarnings.ToString(), ref strError);
                AppSettings.Update("DeleteMissingEmployeeImports", pelleria.com.au.globals.Globals.gblbDeleteMissingEmployeeImports.ToString(), ref strError);
                AppSettings.Update("MakeEmpNoBarcodeNoEmployeeImports", pelleria.com.au.globals.Globals.gblbMakeEmpNoBarcodeNoEmployeeImports.ToString(), ref strError);
                AppSettings.Update("StrictLocationControl", pelleria.com.au.globals.Globals.StrictLocationControl.ToString(), ref strError);
                AppSettings.Update("CurrentConnectionString", pelleria.com.au.globals.Globals.strCurrentConnectionString, ref strError);
                // The scan date conversion setting is an integer and is stored as its decimal
                // text.
                AppSettings.Update("ScanDateConversionType", pelleria.com.au.globals.Globals.gblintScanDateConversion.ToString(), ref strError);
                AppSettings.Update("Advance", pelleria.com.au.globals.Globals.gblbIsMultiToolStore.ToString(), ref strError);
                AppSettings.Update("KioskPort", pelleria.com.au.globals.Globals.gblstrKioskPort, ref strError);
                // Both backup switches used earlier in this method are written back here, together
                // with the backup path and the number of backups.
                AppSettings.Update("BackupOnShutdown", pelleria.com.au.globals.Globals.gblBackupOnShutdown.ToString(), ref strError);
                AppSettings.Update("gblShowBackuponForm", pelleria.com.au.globals.Globals.gblShowBackupOnForm.ToString(), ref strError);
                AppSettings.Update("BackupPath", pelleria.com.au.globals.Globals.gblstrBackupPath, ref strError);
                AppSettings.Update("gblbOnlyEquipment", pelleria.com.au.globals.Globals.gblbOnlyEquipment.ToString(), ref strError);
                AppSettings.Update("NumberOfBackups", pelleria.com.au.globals.Globals.gblintNoOfBackups.ToString(), ref strError);
                AppSettings.Update("blZebex", pelleria.com.au.globals.Globals._gblzebex.ToString(), ref strError);
                AppSettings.Update("CurrentBarcodeSystem", pelleria.com.au.globals.Globals.gblstrCurrentBarcodeSystem, ref strError);
                AppSettings.Update("Port", pelleria.com.au.globals.Globals.gblintport, ref strError);
                AppSettings.Update("CorpSetting", pelleria.com.au.globals.Globals.gblstrCorpSetting, ref strError);
                

                // Save runs once, after every Update call. The same strError variable is passed by
                // ref to all of these calls.
                AppSettings.Save(ref strError);
            }
        }


        /// <summary>
        /// This handler follows the same pattern as most of the list handlers below. A new instance
        /// is created on every click, so repeated clicks open more copies. Setting MdiParent before
        /// Show places the form inside this window.
        /// </summary>
        private void businessUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmBusinessUnits = new frmBusinessUnits();
            frmBusinessUnits.MdiParent = this;
            frmBusinessUnits.Show();
        }

        private void statusesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmStatuses = new frmStatuses();
            frmStatuses.MdiParent = this;
            frmStatuses.Show();
        }

        private void consumableCategoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmConsumableCategories = new frmConsumableCategories();
            frmConsumableCategories.MdiParent = this;
            frmConsumableCategories.Show();
        }

        private void categoriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmCategories = new frmCategories();
            frmCategories.MdiParent = this;
            frmCategories.Show();
        }

        /// <summary>
        /// Shown modally with no owner set, and its result is not checked.
        /// </summary>
        private void setupBarcodeStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgBarcodesetup1 = new dlgBarcodesetup1();
            dlgBarcodesetup1.ShowDialog();
        }

        /// <summary>
        /// Modal download dialog. Nothing is read back from it afterwards.
        /// </summary>
        private void downloadTaskFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgBarcodeTaskDownload dlgBarcodeTaskDownload = new dlgBarcodeTaskDownload();
            dlgBarcodeTaskDownload.ShowDialog();
        }

        private void employeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmEmployeesList = new frmEmployeesList();
            frmEmployeesList.MdiParent = this;
            frmEmployeesList.Show();
        }

        private void jobsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmJobsList = new frmJobsList();
            frmJobsList.MdiParent = this;
            frmJobsList.Show();
        }

        private void consumableSuppliersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmSuppliersList = new frmSuppliersList();
            frmSuppliersList.MdiParent = this;
            frmSuppliersList.Show();
        }

        /// <summary>
        /// Opens frmEquipmentList3. The open toolbar button does the same thing.
        /// </summary>
        private void equipmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmEquipmentList = new frmEquipmentList3();
            frmEquipmentList.MdiParent = this;
            frmEquipmentList.Show();
        }

        private void contractorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmContractorList = new frmContractorList();
            frmContractorList.MdiParent = this;
            frmContractorList.Show();
        }

        private void containersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmContainerList = new frmContainersList();
            frmContainerList.MdiParent = this;
            frmContainerList.Show();
        }

        /// <summary>
        /// Opens frmClothingList, exactly as clothingToolStripMenuItem_Click does.
        /// </summary>
        private void jobsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form frmClothingList = new frmClothingList();
            frmClothingList.MdiParent = this;
            frmClothingList.Show();

        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Opens the scan upload dialog for ScanType.Issue, modal and centered on the screen. The
        /// upload toolbar button calls this handler too.
        /// </summary>
        private void scanUploadAllIssuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgBarcodeScanUpload = new dlgBarcodeScanUpload2(ScanType.Issue);
            dlgBarcodeScanUpload.StartPosition = FormStartPosition.CenterScreen;
            dlgBarcodeScanUpload.ShowDialog();
        }

        private void equipmentSetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmEquipmentSetList = new frmEquipmentSetsList1();
            frmEquipmentSetList.MdiParent = this;
            frmEquipmentSetList.Show();
        }

        private void clothingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmClothingList = new frmClothingList();
            frmClothingList.MdiParent = this;
            frmClothingList.Show();
        }



        /// <summary>
        /// Each print handler passes three things: the page heading, the grid column that holds the
        /// display name, and a code that selects the selection dialog. For example, Equipment
        /// passes "EquipmentName" and 2, so dlgPrintEquipmentBarcodes is shown and the
        /// EquipmentName and Barcode cells of its selected rows are printed.
        /// </summary>
        private void FilePrintConsumableBarcodesMenuItem_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Consumable Barcodes", "ConsumableName", 1);
        }

        private void FilePrintBarcodesEquipmentToolStripItem_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Equipment Barcodes", "EquipmentName", 2);
        }

        private void equipmentSetsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Code 8 selects the equipment set dialog, and its name column is EquipmentSetName.
            PrepareBarcodePrint("Equipment Set Barcodes", "EquipmentSetName", 8);
        }

        private void FilePrintContainerBarcodesMenuItem_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Container Barcodes", "ContainerName", 3);
        }

        private void ToolStripPrintEmployeeBarcodes_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Employee Barcodes", "EmployeeName", 4);
        }

        private void FilePrintContractorBarcodeMenuItem_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Contractor Barcodes", "ContractorName", 5);
        }

        private void FilePrintjobBarcodesMenuItem_Click(object sender, EventArgs e)
        {
            // Jobs use the FullJobName column with code 6, which is the same dialog the switch
            // also uses as its default.
            PrepareBarcodePrint("Job Barcodes", "FullJobName", 6);
        }

        private void storeLocationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Code 7 selects the location dialog, which reads the LocationName column.
            PrepareBarcodePrint("Location Barcodes", "LocationName", 7);
        }

        /// <summary>
        /// Standard barcodes skip the selection dialog. Every row of StandardBarcodesTable is
        /// printed, with the Label column as the name and the Code column as the barcode. The
        /// strError field is passed by ref to the BLLScanUpload constructor.
        /// </summary>
        private void FilePrintStandardBarcodesMenuItem_Click(object sender, EventArgs e)
        {
            strHeading = "Standard Barcodes";
            // names is replaced rather than cleared, so entries from an earlier print never get
            // into this one.
            names = new System.Collections.ArrayList();
            tt.BLL.BLLScanUpload objBLLScanUpload = new tt.BLL.BLLScanUpload(false, ref strError);
            objBLLScanUpload.LoadStandardBarcodes();
            for (int i = 0; i < objBLLScanUpload.StandardBarcodesTable.Rows.Count; i++)
            {
                names.Add(new Barcode(objBLLScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString(),
                                      objBLLScanUpload.StandardBarcodesTable.Rows[i]["Code"].ToString()));
            }

            PrintDocument printBarcodesDocument = new PrintDocument();
            // A new PrintDocument is created on each click, so the PrintPage handler is attached
            // only once per document.
            printBarcodesDocument.PrintPage += new PrintPageEventHandler(printBarcodesDocument_PrintPage);

            PrintDialog printDlg = new PrintDialog();
            // ShowNetwork lets the printer dialog offer network printers.
            printDlg.ShowNetwork = true;
            printDlg.Document = printBarcodesDocument;
            if (printDlg.ShowDialog() == DialogResult.OK)
            {
                // The page counter and the Barcodes list have to be reset before Print. Print
                // raises PrintPage for one page after another until HasMorePages is false, and
                // each page reads and advances intcurrentPage.
                intcurrentPage = 1;
                Barcodes = new System.Collections.ArrayList();
                printBarcodesDocument.Print();
            }
        }


        /// <summary>
        /// Shows the selection dialog chosen by the Dialog code, then builds names from the grid's
        /// selected rows and prints them. The chosen dialog must have a top-level DataGridView
        /// named "dataGridView1" with a CellName column and a "Barcode" column. If the selection
        /// dialog is cancelled, strHeading is set and names is left empty, and nothing is printed.
        /// </summary>
        private void PrepareBarcodePrint(string Header, string CellName, int Dialog)
        {
            Form frmPrintBarcodes;
            switch (Dialog)
            {
                // Codes outside 1 to 8 fall through to the job dialog, the same as code 6.
                default:
                    frmPrintBarcodes = new dlgPrintJobBarcodes();
                    break;
                case 1:
                    frmPrintBarcodes = new dlgPrintConsumableBarcodes();
                    break;
                case 2:
                    frmPrintBarcodes = new dlgPrintEquipmentBarcodes();
                    break;
                case 3:
                    frmPrintBarcodes = new dlgPrintContainerBarcodes();
                    break;
                case 4:
                    frmPrintBarcodes = new dlgPrintEmployeeBarcodes();
                    break;
                case 5:
                    frmPrintBarcodes = new dlgPrintContractorBarcodes();
                    break;
                case 6:
                    frmPrintBarcodes = new dlgPrintJobBarcodes();
                    break;
                case 7:
                    frmPrintBarcodes = new dlgPrintLocationBarcodes();
                    break;
                case 8:
                    frmPrintBarcodes = new dlgPrintEquipmentSetBarcodes();
                    break;               
            }          
            frmPrintBarcodes.StartPosition = FormStartPosition.CenterParent;

            // The heading and an empty names list are set before the dialog is shown, whatever
            // result it returns.
            strHeading = Header;
            names = new System.Collections.ArrayList();
            if (frmPrintBarcodes.ShowDialog() == DialogResult.OK)
            {
                // Controls with a string key only searches the dialog's direct children by Name,
                // so the grid must not be nested inside another container.
                DataGridView dataGridView1 = (DataGridView)frmPrintBarcodes.Controls["dataGridView1"];

                // Only selected rows are printed. Rows that are shown but not selected are
                // ignored.
                foreach (DataGridViewRow dr in dataGridView1.SelectedRows)
                {
                    names.Add(new Barcode(dr.Cells[CellName].Value.ToString(), dr.Cells["Barcode"].Value.ToString()));
                }
                PrintDocument printBarcodesDocument = new PrintDocument();
                printBarcodesDocument.PrintPage += new PrintPageEventHandler(printBarcodesDocument_PrintPage);

                PrintDialog printDlg = new PrintDialog();
                printDlg.ShowNetwork = true;
                printDlg.Document = printBarcodesDocument;
                // Cancelling the printer dialog keeps the filled names list but prints nothing.
                if (printDlg.ShowDialog() == DialogResult.OK)
                {
                    intcurrentPage = 1;
                    Barcodes = new System.Collections.ArrayList();
                    printBarcodesDocument.Print();
                }
            }
        }

        /// <summary>
        /// Draws one printed page of barcodes. There are two modes. When the page is wide enough,
        /// up to 24 barcodes go on each page in rows of three, with a heading and a footer. When it
        /// is narrow, one large barcode goes on each page with no heading or footer. The first item
        /// of each page is worked out from intcurrentPage, which increases by one at the end of
        /// every call.
        /// </summary>
        private void printBarcodesDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Font labelFont = new System.Drawing.Font(FontFamily.GenericSansSerif, 18, FontStyle.Bold);
            System.Drawing.Font dateFont = new System.Drawing.Font(FontFamily.GenericSansSerif, 9, FontStyle.Regular);
            int line = 1;
            int currentX, currentItemCell, lastItemCell;
            Rectangle area;
            int columnWidth;
            int barcodeWidth = 200;

            area = e.PageBounds;
            int itemsPerLine;
            // This is the width of each of the four gaps around three 200-wide barcodes. A page
            // 850 wide gives (850 - 600) / 4 = 62. A page 679 wide gives 79 / 4 = 19, which is
            // under 20 and so switches to single mode.
            columnWidth = (area.Width - 3 * barcodeWidth) / 4;
            if (columnWidth < 20)
            {
                itemsPerLine = 1;
                lastItemCell = names.Count;
            }
            else
            {
                // Despite its name, itemsPerLine is the number of items per page here: 24 items,
                // laid out as 8 rows of 3.
                itemsPerLine = 24;
                lastItemCell = names.Count / itemsPerLine;
            }

            // This is the index of the first entry on the current page. On page 2 with 24 per page
            // it is 24; in single mode, page n starts at entry n - 1.
            currentItemCell = (intcurrentPage - 1) * itemsPerLine;

            // With 30 names, page 1 finds that 30 is not at most 24, so it draws up to index 24
            // and asks for another page. Page 2 finds 30 is at most 48, so it draws indices 24 to
            // 29 and stops. With no names, a single page is printed that has only the heading and
            // footer.
            if ((names.Count) <= (intcurrentPage * itemsPerLine))
            {
                lastItemCell = names.Count;
                e.HasMorePages = false;

            }
            else
            {
                lastItemCell = intcurrentPage * itemsPerLine;
                e.HasMorePages = true;
            }
            if (itemsPerLine > 1)
            {
                int formCenter;
                // The heading is centered horizontally by subtracting its measured width from the
                // page width and halving the result, and it is drawn at y = 50.
                formCenter = (area.Width - (int)e.Graphics.MeasureString(strHeading, labelFont).Width) / 2;
                e.Graphics.DrawString(strHeading, labelFont, Brushes.Black, new PointF(formCenter, 50));


            }

            // colnum goes 1, 2, 3 across a row. The x positions are columnWidth, 2 * columnWidth +
            // 200 and 3 * columnWidth + 400, so each column starts after one more gap and one more
            // 200-wide barcode. With a gap of 62 that gives 62, 324 and 586.
            int colnum = 1;
            for (int i = currentItemCell; i < lastItemCell; i++)
            {
                if (itemsPerLine > 1)
                {
                    if (colnum == 1)
                    {
                        currentX = columnWidth;
                    }
                    else if (colnum == 2)
                    {
                        currentX = 2 * columnWidth + 200;
                    }
                    else
                    {
                        currentX = 3 * columnWidth + 400;
                    }
                    // The row's y position is line * 120, and line starts at 1, so the first row
                    // sits at 120, below the heading. Barcodes is never cleared between pages, so
                    // its count always equals i before this Add, and Barcodes[i] is the control
                    // that was just added. That only holds because Barcodes is reset before Print.
                    // Painting with the page's Graphics draws the barcode onto the printed page.
                    Barcodes.Add(new PELLERIABarcode.BarcodeControl(pelleria.com.au.globals.Globals.gblstrBarcodeHeader, ((Barcode)names[i]).strName, ((Barcode)names[i]).strBarcode, 36, currentX, line * 120, area.Width, 100));
                    ((PELLERIABarcode.BarcodeControl)Barcodes[i]).Barcode_Paint(sender, new PaintEventArgs(e.Graphics, this.ClientRectangle));
                }
                else
                {
                    currentX = columnWidth;

                    // In single mode the barcode is placed at x = 45 and y = 0 with height 500, so
                    // it fills most of the page.
                    Barcodes.Add(new PELLERIABarcode.BarcodeControl(pelleria.com.au.globals.Globals.gblstrBarcodeHeader, ((Barcode)names[i]).strName, ((Barcode)names[i]).strBarcode, 36, 45, 0, area.Width, 500));

                    ((PELLERIABarcode.BarcodeControl)Barcodes[i]).Barcode_Paint(sender, new PaintEventArgs(e.Graphics, this.ClientRectangle));
                }

                // After the third column the row advances by one line, which is 120 units lower,
                // and the column count starts again at 1.
                if (itemsPerLine > 1)
                {
                    colnum++;
                    if (colnum == 4)
                    {
                        line++;
                        colnum = 1;
                    }
                }
            }

            // Draw the Bottom Line
            if (itemsPerLine > 1)
            {
                Pen blackPen = new Pen(Brushes.Black);
                // The footer rule is drawn 85 units above the bottom of the page, running from 50
                // in from the left edge to 70 in from the right edge.
                e.Graphics.DrawLine(blackPen, area.X + 50, (area.Y + area.Height - 85), area.X + area.Width - 70, area.Y + area.Height - 85);

                // Print Data Printed
                int formCenter;
                // The date text uses the current culture's default DateTime format and is centered
                // in the same way as the heading, just below the rule.
                formCenter = (area.Width - (int)e.Graphics.MeasureString("Date Printed " + DateTime.Now, dateFont).Width) / 2;
                e.Graphics.DrawString("Date Printed " + DateTime.Now, dateFont, Brushes.Black, new PointF(formCenter, area.Height - 80));

            }
            // Moving the counter forward here is what makes the next PrintPage call draw the
            // following slice of names.
            intcurrentPage++;
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After lm.register returns, its CompanyName and IsMultiToolStore are copied into
            // Globals. The multi-store flag is later saved under the "Advance" key when the form
            // closes.
            lm.register();
            pelleria.com.au.globals.Globals.CompanyName = lm.CompanyName;
            pelleria.com.au.globals.Globals.gblbIsMultiToolStore = lm.IsMultiToolStore;
        }

        private void locationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmLocations = new frmLocations();
            frmLocations.MdiParent = this;
            frmLocations.Show();
        }

        private void consumableSupplyRequestsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This list form is opened with a false constructor argument and placed inside this
            // window.
            Form frmConsumablePurchasesList = new frmConsumablePurchasesList(false);
            frmConsumablePurchasesList.MdiParent = this;
            frmConsumablePurchasesList.Show();
        }

        private void ConsumablesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form frmConsumablesList = new frmConsumableList();
            frmConsumablesList.MdiParent = this;
            frmConsumablesList.Show();
        }

        private void equipmentStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmViewStatus = new frmViewStatus3();
            frmViewStatus.MdiParent = this;
            frmViewStatus.Show();
        }

        private void TransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The transfer dialog is shown modeless, outside this window, and has no owner set.
            Form frmTransfer = new dlgTransfer();
            frmTransfer.Show();
        }

        /// <summary>
        /// Every report-by handler follows this pattern. It shows a modal dialog, and on OK it
        /// reads named ComboBoxes from the dialog's top-level controls: SelectedValue is converted
        /// to an int and Text is used as the label. Convert.ToInt32 turns a null SelectedValue into
        /// 0, so an empty selection reaches the report as ID 0.
        /// </summary>
        private void byEmployeeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportByEmployee = new dlgrptEquipmentByEmployee();
            dlgReportByEmployee.StartPosition = FormStartPosition.CenterParent;
            dlgReportByEmployee.ShowDialog();
            if (dlgReportByEmployee.DialogResult == DialogResult.OK)
            {
                Form frmrptEquipmentByEmployee = new frmrptEquipmentByEmployee(Convert.ToInt32(((ComboBox)dlgReportByEmployee.Controls["cboEmployees"]).SelectedValue),
                                                                               dlgReportByEmployee.Controls["cboEmployees"].Text.ToString(),
                                                                               Convert.ToInt32(((ComboBox)dlgReportByEmployee.Controls["cboBusinessUnits"]).SelectedValue),
                                                                               dlgReportByEmployee.Controls["cboBusinessUnits"].Text.ToString());
                frmrptEquipmentByEmployee.MdiParent = this;
                frmrptEquipmentByEmployee.Show();
            }
        }

        private void byJobToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportByJob = new dlgrptEquipmentByJob();
            dlgReportByJob.StartPosition = FormStartPosition.CenterParent;
            dlgReportByJob.ShowDialog();
            if (dlgReportByJob.DialogResult == DialogResult.OK)
            {
                Form frmrptEquipmentByJob = new frmrptEquipmentByJob(Convert.ToInt32(((ComboBox)dlgReportByJob.Controls["cboJobs"]).SelectedValue),
                                                                     dlgReportByJob.Controls["cboJobs"].Text.ToString(),
                                                                     Convert.ToInt32(((ComboBox)dlgReportByJob.Controls["cboBusinessUnits"]).SelectedValue),
                                                                     dlgReportByJob.Controls["cboBusinessUnits"].Text.ToString());
                frmrptEquipmentByJob.MdiParent = this;
                frmrptEquipmentByJob.Show();
            }
        }

        private void byContractorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportByContractor = new dlgrptEquipmentByContractor();
            dlgReportByContractor.StartPosition = FormStartPosition.CenterParent;
            dlgReportByContractor.ShowDialog();
            if (dlgReportByContractor.DialogResult == DialogResult.OK)
            {
                Form frmrptEquipmentByContractor = new frmrptEquipmentByContractor(Convert.ToInt32(((ComboBox)dlgReportByContractor.Controls["cboContractors"]).SelectedValue),
                                                                                   dlgReportByContractor.Controls["cboContractors"].Text.ToString(),
                                                                                   Convert.ToInt32(((ComboBox)dlgReportByContractor.Controls["cboBusinessUnits"]).SelectedValue),
                                                                                   dlgReportByContractor.Controls["cboBusinessUnits"].Text.ToString());
                frmrptEquipmentByContractor.MdiParent = this;
                frmrptEquipmentByContractor.Show();
            }
        }

        /// <summary>
        /// The category report reads three combo pairs: category, sub-category and business unit.
        /// </summary>
        private void byCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportByCategory = new dlgrptEquipmentByCategory();
            dlgReportByCategory.StartPosition = FormStartPosition.CenterParent;
            dlgReportByCategory.ShowDialog();
            if (dlgReportByCategory.DialogResult == DialogResult.OK)
            {
                Form frmrptEquipmentByCategory = new frmrptEquipmentByCategory(Convert.ToInt32(((ComboBox)dlgReportByCategory.Controls["cboCategories"]).SelectedValue),
                                                                               dlgReportByCategory.Controls["cboCategories"].Text.ToString(),
                                                                               Convert.ToInt32(((ComboBox)dlgReportByCategory.Controls["cboSubCategories"]).SelectedValue),
                                                                               dlgReportByCategory.Controls["cboSubCategories"].Text.ToString(),
                                                                               Convert.ToInt32(((ComboBox)dlgReportByCategory.Controls["cboBusinessUnits"]).SelectedValue),
                                                                               dlgReportByCategory.Controls["cboBusinessUnits"].Text.ToString());
                frmrptEquipmentByCategory.MdiParent = this;
                frmrptEquipmentByCategory.Show();
            }
        }

        private void byStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportByStatus = new dlgrptEquipmentByStatus();
            dlgReportByStatus.StartPosition = FormStartPosition.CenterParent;
            dlgReportByStatus.ShowDialog();
            if (dlgReportByStatus.DialogResult == DialogResult.OK)
            {
                Form frmrptEquipmentByStatus = new frmrptEquipmentByStatus(Convert.ToInt32(((ComboBox)dlgReportByStatus.Controls["cboStatuses"]).SelectedValue),
                                                                           dlgReportByStatus.Controls["cboStatuses"].Text.ToString(),
                                                                           Convert.ToInt32(((ComboBox)dlgReportByStatus.Controls["cboBusinessUnits"]).SelectedValue),
                                                                           dlgReportByStatus.Controls["cboBusinessUnits"].Text.ToString());
                frmrptEquipmentByStatus.MdiParent = this;
                frmrptEquipmentByStatus.Show();
            }
        }

        /// <summary>
        /// Casts the dialog to its concrete type to read bradAll and dtDueDate. When bradAll is
        /// true, DateTime.MinValue is passed in place of the chosen date.
        /// </summary>
        private void dueForTestAndTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportDueForTestAndTag = new dlgrptEquipmentByTestAndTag1();
            dlgReportDueForTestAndTag.StartPosition = FormStartPosition.CenterParent;
            dlgReportDueForTestAndTag.ShowDialog();
            if (dlgReportDueForTestAndTag.DialogResult == DialogResult.OK)
            {
                Form frmrptEquipmentByTestAndTag;
                dlgrptEquipmentByTestAndTag1 apn = (dlgrptEquipmentByTestAndTag1)dlgReportDueForTestAndTag;
                if (apn.bradAll)
                {
                    frmrptEquipmentByTestAndTag = new frmrptEquipmentByTestAndTag(DateTime.MinValue,
                                                                          Convert.ToInt32(((ComboBox)dlgReportDueForTestAndTag.Controls["cboBusinessUnits"]).SelectedValue),
                                                                          dlgReportDueForTestAndTag.Controls["cboBusinessUnits"].Text.ToString());
                }
                else
                {
                    frmrptEquipmentByTestAndTag = new frmrptEquipmentByTestAndTag(apn.dtDueDate,
                                                                          Convert.ToInt32(((ComboBox)dlgReportDueForTestAndTag.Controls["cboBusinessUnits"]).SelectedValue),
                                                                          dlgReportDueForTestAndTag.Controls["cboBusinessUnits"].Text.ToString());
                }
                frmrptEquipmentByTestAndTag.MdiParent = this;
                frmrptEquipmentByTestAndTag.Show();
            }
        }

        /// <summary>
        /// The in-repair report opens directly, with no selection dialog.
        /// </summary>
        private void inRepairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmrptEquipmentInRepair = new frmrptEquipmentInRepair();
            frmrptEquipmentInRepair.MdiParent = this;
            frmrptEquipmentInRepair.Show();

        }

        private void dueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form dlgReportDueDate = new dlgrptEquipmentDue();
            dlgReportDueDate.StartPosition = FormStartPosition.CenterParent;
            dlgReportDueDate.ShowDialog();
            if (dlgReportDueDate.DialogResult == DialogResult.OK)
            {
                // The date picker's Text is parsed with Convert.ToDateTime under the current
                // culture, so its display format must be one that culture can parse back.
                Form frmrptEquipmentDue = new frmrptEquipmentDue(Convert.ToDateTime(dlgReportDueDate.Controls["dtp1"].Text));
                frmrptEquipmentDue.MdiParent = this;
                frmrptEquipmentDue.Show();
            }
        }

        private void missingOrStolenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both toolbar buttons reuse the menu handlers and pass their own sender and event
        /// arguments through.
        /// </summary>
        private void toolStripBtnUlpoad_Click(object sender, EventArgs e)
        {
            scanUploadAllIssuesToolStripMenuItem_Click(sender, e);
        }

        private void toolStripBtnViewStatus_Click(object sender, EventArgs e)
        {

            equipmentStatusToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Asks for a consumable category first. On OK the category's ID and display text are
        /// passed to the inventory list, which opens inside this window.
        /// </summary>
        private void consumableInventoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmConsumableInventoryList;

            Form dlgConsumableCategory = new dlgSelectConsumableCategory();
            dlgConsumableCategory.StartPosition = FormStartPosition.CenterParent;
            dlgConsumableCategory.ShowDialog();
            if (dlgConsumableCategory.DialogResult == DialogResult.OK)
            {
                frmConsumableInventoryList = new frmConsumableInventoryList(Convert.ToInt32(((ComboBox)dlgConsumableCategory.Controls["cboConsumableCategories"]).SelectedValue),
                                                                               dlgConsumableCategory.Controls["cboConsumableCategories"].Text);
                frmConsumableInventoryList.MdiParent = this;
                frmConsumableInventoryList.Show();
            }
        }

        private void allPersonalIssuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmPersonalIssues = new frmEmployeePersonalIssuesList();
            frmPersonalIssues.MdiParent = this;
            frmPersonalIssues.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is the Splash form constructed with false, shown modally, topmost and
            // centered on the screen.
            Splash splForm = new Splash(false);
            splForm.StartPosition = FormStartPosition.CenterScreen;
            splForm.TopMost = true;
            splForm.ShowDialog();

        }

        private void usersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmUsers = new frmUsers();
            frmUsers.MdiParent = this;
            frmUsers.Show();
        }

        /// <summary>
        /// Same as the Equipment menu item: it opens a new frmEquipmentList3 inside this window.
        /// </summary>
        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            Form frmEquipmentList = new frmEquipmentList3();
            frmEquipmentList.MdiParent = this;
            frmEquipmentList.Show();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {

        }
    }
}
