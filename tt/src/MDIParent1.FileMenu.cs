/*
 * Handles the main window's menu and toolbar clicks. Most handlers open a list, report or dialog
 * form, either as a non-modal MDI child inside this window or as a modal dialog, and several
 * toolbar buttons just call the matching menu handler. The barcode printing handlers fill the
 * shared names list with Barcode entries taken from the standard barcode table and set strHeading.
 * They then let the user pick a printer and start a PrintDocument whose pages are raised to
 * printBarcodesDocument_PrintPage. Scan upload handlers pick a network listener or the upload
 * dialog from the global barcode system setting and pass a ScanType. The Activated handler
 * refreshes the status bar and the backup menu state.
 */
using System;
using System.Windows.Forms;
using pelleria.com.au.assets;
using pelleria.com.au.globals;
using tt.BLL;

namespace tt
{
    public partial class MDIParent1 : Form
    {
        /// <summary>
        /// Pairs a barcode's display label with its code string. Print handlers add these to the
        /// shared names ArrayList, so each entry is boxed when stored and must be cast back to
        /// Barcode when read.
        /// </summary>
        private struct Barcode
        {
            /// <summary>
            /// Label text taken from the table's "Label" column.
            /// </summary>
            public string strName;
            /// <summary>
            /// Code text taken from the table's "Code" column.
            /// </summary>
            public string strBarcode;

            public Barcode(string strNme, string strbc)
            {
                strName = strNme;
                strBarcode = strbc;
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints a user-chosen number of copies of the standard "Reset" barcode. Nothing is
        /// printed if the quantity dialog is cancelled, and nothing is printed if the printer
        /// dialog is cancelled.
        /// </summary>
        private void multipleResetBarcodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // strHeading and names are fields shared with the page handler, so they are set before
            // the print run starts.
            strHeading = "Standard Barcodes";

            // A fresh list is used for each run, so entries from an earlier print never carry
            // over.
            names = new System.Collections.ArrayList();

            dlgGetQuantity frm = new dlgGetQuantity();
            frm.StartPosition = FormStartPosition.CenterParent;
            // The handler checks frm.DialogResult after ShowDialog returns. Only OK goes on to
            // load barcodes and print.
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // strError is passed by reference so the business layer can write an error message
                // into the form's shared field.
                BLLScanUpload bllScanUpload = new BLLScanUpload(false, ref strError);
                bllScanUpload.LoadStandardBarcodes();
                // The whole standard barcode table is scanned. The label test is an exact,
                // case-sensitive string match.
                for (int i = 0; i < bllScanUpload.StandardBarcodesTable.Rows.Count; i++)
                {
                    if (bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString() == "Reset")
                    {
                        // The copy count is read from the dialog's txtNumber text box, and that
                        // text must parse as an integer. It is converted again on each pass of the
                        // loop. For example, a quantity of 3 and one matching row add 3 identical
                        // entries to names, and two matching rows would add 6. A quantity of 0
                        // adds none, but the printer dialog still opens.
                        for (int j = 0; j < Convert.ToInt32(frm.Controls["txtNumber"].Text); j++)
                            names.Add(new MDIParent1.Barcode(bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString(), bllScanUpload.StandardBarcodesTable.Rows[i]["Code"].ToString()));
                    }
                }

                System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
                // PrintDocument.Print raises PrintPage once per page, and keeps raising it for as
                // long as the handler sets HasMorePages.
                PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printBarcodesDocument_PrintPage);

                PrintDialog pd = new PrintDialog();
                // Lets the printer dialog list network printers as well as local ones.
                pd.ShowNetwork = true;
                pd.Document = PrintDoc;

                // The page counter and the Barcodes list are reset only after the user confirms a
                // printer, just before Print starts raising page events.
                if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    intcurrentPage = 1;
                    Barcodes = new System.Collections.ArrayList();
                    PrintDoc.Print();
                }
            }
        }


        /// <summary>
        /// Does the same as the multiple Reset handler, but selects rows whose label is exactly
        /// "Return to Store". The quantity entered gives the number of copies for each matching
        /// row.
        /// </summary>
        private void multipleReturnToStoreBarcodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            strHeading = "Standard Barcodes";

            names = new System.Collections.ArrayList();

            dlgGetQuantity frm = new dlgGetQuantity();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                BLLScanUpload bllScanUpload = new BLLScanUpload(false, ref strError);
                bllScanUpload.LoadStandardBarcodes();
                for (int i = 0; i < bllScanUpload.StandardBarcodesTable.Rows.Count; i++)
                {
                    if (bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString() == "Return to Store")
                    {
                        // The loop bound parses txtNumber on every pass. Non-positive values leave
                        // names empty for this row.
                        for (int j = 0; j < Convert.ToInt32(frm.Controls["txtNumber"].Text); j++)
                            names.Add(new MDIParent1.Barcode(bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString(), bllScanUpload.StandardBarcodesTable.Rows[i]["Code"].ToString()));
                    }
                }

                System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
                PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printBarcodesDocument_PrintPage);

                PrintDialog pd = new PrintDialog();
                pd.ShowNetwork = true;
                pd.Document = PrintDoc;

                if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    intcurrentPage = 1;
                    // Barcodes is emptied here and names is kept, so the page handler receives the
                    // list built above together with a fresh Barcodes list.
                    Barcodes = new System.Collections.ArrayList();
                    PrintDoc.Print();
                }
            }
        }

        /// <summary>
        /// Opens the barcode reader setup as a modal dialog centred on this window. The handler
        /// returns only after the dialog closes.
        /// </summary>
        private void barcodeReaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgBarcodesetup1 frm = new dlgBarcodesetup1();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        /// <summary>
        /// This handler and uploadConsumableReturnsToolStripMenuItem1_Click open the upload dialog
        /// with ScanType.Return, uploadTracsfersToolStripMenuItem_Click with ScanType.Transfer.
        /// </summary>
        private void uploadConsumableReturnsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgBarcodeScanUpload2 frm = new dlgBarcodeScanUpload2(ScanType.Return);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the equipment export dialog modally, centred on the screen.
        /// </summary>
        private void allEquipmentToExcellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgEquipmentExport frm = new dlgEquipmentExport();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Each click creates a new container list window as an MDI child, so repeated clicks open
        /// several windows.
        /// </summary>
        private void toolStripbtnContainer_Click(object sender, EventArgs e)
        {
            frmContainersList child = new frmContainersList();
            child.MdiParent = this;
            child.Show();
        }

        private void auditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgAuditUpload frm = new dlgAuditUpload();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void containersListToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toolbar shortcut that opens a new equipment list child window, the same as the equipment
        /// menu item.
        /// </summary>
        private void OpentToolStripbutton_Click(object sender, EventArgs e)
        {
            frmEquipmentList3 child = new frmEquipmentList3();
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// Toolbar button that reuses the issue-upload menu handler, so both controls follow the
        /// same TCP/IP-or-dialog choice.
        /// </summary>
        private void toolStripButtonUpload_Click(object sender, EventArgs e)
        {
            uploadAllIssuesToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Reuses the equipment status menu handler for the toolbar button.
        /// </summary>
        private void toolStripButtonViewStatus1_Click(object sender, EventArgs e)
        {
            equipmentStatusToolStripMenuItem_Click(sender, e);
        }

        private void clothingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmClothingList child = new frmClothingList();
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// The false argument and the true argument used by the receipts handler open the same list
        /// form in two modes.
        /// </summary>
        private void clothingRequisitionsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmClothingOrdersList child = new frmClothingOrdersList(false);
            child.MdiParent = this;
            child.Show();
        }

        private void consumablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConsumableList child = new frmConsumableList();
            child.MdiParent = this;
            child.Show();
        }

        private void consumableRequisitionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConsumablePurchasesList child = new frmConsumablePurchasesList(false);
            child.MdiParent = this;
            child.Show();
        }

        private void containersToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmContainersList child = new frmContainersList();
            child.MdiParent = this;
            child.Show();
        }

        private void equipmentToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEquipmentList3 child = new frmEquipmentList3();
            child.MdiParent = this;
            child.Show();
        }

        private void equipmentsetsToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmEquipmentSetsList1 child = new frmEquipmentSetsList1();
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// Tells the scan listener or the upload dialog which kind of scan is being processed. The
        /// handlers here pass Issue, Return and Transfer.
        /// </summary>
        public enum ScanType
        {
            Issue,
            Return,
            SubIssue,
            SubReturn,
            Transfer


        }

        /// <summary>
        /// Chooses the scan source from Globals.gblstrCurrentBarcodeSystem. Only the exact string
        /// "TCP/IP" opens the network listener, and every other value, including an empty one,
        /// falls back to the upload dialog.
        /// </summary>
        private void uploadAllIssuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.gblstrCurrentBarcodeSystem == "TCP/IP")
            {
                // The listener form is shown modally, so this handler waits until scanning ends.
                MyTcpListener4 frm = new MyTcpListener4(ScanType.Issue);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else
            {
                dlgBarcodeScanUpload2 frm = new dlgBarcodeScanUpload2(ScanType.Issue);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();

            }
        }

        private void uploadConsumableReturnsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgBarcodeScanUpload2 frm = new dlgBarcodeScanUpload2(ScanType.Return);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void uploadTracsfersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgBarcodeScanUpload2 frm = new dlgBarcodeScanUpload2(ScanType.Transfer);
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// These item handlers differ only in the heading, the name column and the numeric type
        /// passed to PrepareBarcodePrint. The numbers are passed as they stand.
        /// </summary>
        private void consumablesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Consumable Barcodes", "ConsumableName", 1);
        }

        private void containersToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Container Barcodes", "ContainerName", 3);
        }

        private void contractorsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Contractor Barcodes", "ContractorName", 5);
        }

        private void employeesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Employee Barcodes", "EmployeeName", 4);
        }

        private void equipmentToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Equipment Barcodes", "EquipmentName", 2);
        }

        private void equipmentSetsToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Equipment Set Barcodes", "EquipmentSetName", 8);
        }

        private void jobsToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Job Barcodes", "FullJobName", 6);
        }

        private void storeLocationsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrepareBarcodePrint("Location Barcodes", "LocationName", 7);
        }

        /// <summary>
        /// Prints one label for every row in the standard barcode table, with no label filter and
        /// no quantity prompt.
        /// </summary>
        private void standardBarcodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            strHeading = "Standard Barcodes";

            names = new System.Collections.ArrayList();

            BLLScanUpload bllScanUpload = new BLLScanUpload(false, ref strError);
            bllScanUpload.LoadStandardBarcodes();
            // Each row gives exactly one Barcode. An empty table leaves names empty, and the
            // printer dialog is still shown.
            for (int i = 0; i < bllScanUpload.StandardBarcodesTable.Rows.Count; i++)
            {
                names.Add(new MDIParent1.Barcode(bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString(), bllScanUpload.StandardBarcodesTable.Rows[i]["Code"].ToString()));
            }


            System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
            PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printBarcodesDocument_PrintPage);

            PrintDialog pd = new PrintDialog();
            pd.ShowNetwork = true;
            pd.Document = PrintDoc;

            // If the printer dialog is cancelled, names and strHeading keep the values set above,
            // but intcurrentPage and Barcodes are left unchanged.
            if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                intcurrentPage = 1;
                Barcodes = new System.Collections.ArrayList();
                PrintDoc.Print();
            }

        }

        /// <summary>
        /// Has the same body as multipleResetBarcodesToolStripMenuItem_Click. It is wired to a
        /// second menu item, so a change to one should be copied to the other.
        /// </summary>
        private void multipleResetBarcodesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            strHeading = "Standard Barcodes";

            names = new System.Collections.ArrayList();

            dlgGetQuantity frm = new dlgGetQuantity();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                BLLScanUpload bllScanUpload = new BLLScanUpload(false, ref strError);
                bllScanUpload.LoadStandardBarcodes();
                for (int i = 0; i < bllScanUpload.StandardBarcodesTable.Rows.Count; i++)
                {
                    if (bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString() == "Reset")
                    {
                        for (int j = 0; j < Convert.ToInt32(frm.Controls["txtNumber"].Text); j++)
                            names.Add(new MDIParent1.Barcode(bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString(), bllScanUpload.StandardBarcodesTable.Rows[i]["Code"].ToString()));
                    }
                }

                System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
                PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printBarcodesDocument_PrintPage);

                PrintDialog pd = new PrintDialog();
                pd.ShowNetwork = true;
                pd.Document = PrintDoc;

                if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    intcurrentPage = 1;
                    Barcodes = new System.Collections.ArrayList();
                    PrintDoc.Print();
                }
            }

        }

        /// <summary>
        /// Has the same body as multipleReturnToStoreBarcodesToolStripMenuItem_Click, for a second
        /// menu entry.
        /// </summary>
        private void multipleReturnToStoreBarcodesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            strHeading = "Standard Barcodes";

            names = new System.Collections.ArrayList();

            dlgGetQuantity frm = new dlgGetQuantity();
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                BLLScanUpload bllScanUpload = new BLLScanUpload(false, ref strError);
                bllScanUpload.LoadStandardBarcodes();
                for (int i = 0; i < bllScanUpload.StandardBarcodesTable.Rows.Count; i++)
                {
                    if (bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString() == "Return to Store")
                    {
                        for (int j = 0; j < Convert.ToInt32(frm.Controls["txtNumber"].Text); j++)
                            names.Add(new MDIParent1.Barcode(bllScanUpload.StandardBarcodesTable.Rows[i]["Label"].ToString(), bllScanUpload.StandardBarcodesTable.Rows[i]["Code"].ToString()));
                    }
                }

                System.Drawing.Printing.PrintDocument PrintDoc = new System.Drawing.Printing.PrintDocument();
                PrintDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printBarcodesDocument_PrintPage);

                PrintDialog pd = new PrintDialog();
                pd.ShowNetwork = true;
                pd.Document = PrintDoc;

                if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    intcurrentPage = 1;
                    Barcodes = new System.Collections.ArrayList();
                    PrintDoc.Print();
                }
            }
        }

        /// <summary>
        /// The equipment report dialogs below all open as non-modal MDI children of this window.
        /// </summary>
        private void byEmployeeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentByEmployee child = new dlgrptEquipmentByEmployee();
            child.MdiParent = this;
            child.Show();
        }

        private void byJobToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentByJob child = new dlgrptEquipmentByJob();
            child.MdiParent = this;
            child.Show();
        }

        private void byCategoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentByCategory1 child = new dlgrptEquipmentByCategory1();
            child.MdiParent = this;
            child.Show();
        }

        private void btContractorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentByContractor child = new dlgrptEquipmentByContractor();
            child.MdiParent = this;
            child.Show();
        }

        private void byStatusToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentByStatus child = new dlgrptEquipmentByStatus();
            child.MdiParent = this;
            child.Show();
        }

        private void dueForTestAndTagToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentByTestAndTag1 child = new dlgrptEquipmentByTestAndTag1();
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// Both job summary items open the same report form. This one passes true and the next
        /// passes false.
        /// </summary>
        private void jobSummaryToDateToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptJobSummary child = new dlgrptJobSummary(true);
            child.MdiParent = this;
            child.Show();
        }

        private void jobSummaryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgrptJobSummary child = new dlgrptJobSummary(false);
            child.MdiParent = this;
            child.Show();
        }

        private void allEquipmentToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the open windows (so each saves its edits) and runs the closing logic by hand
        /// before exiting, because Environment.Exit ends the process without raising FormClosing.
        /// </summary>
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Closing each child raises that child's own closing events before the process ends.
            foreach (Form frmChild in this.MdiChildren) frmChild.Close();
            MDIParent1_FormClosing(sender, e);
            System.Environment.Exit(0);
        }

        private void toolStripbtnContainers_Click(object sender, EventArgs e)
        {
            containersToolStripMenuItem1_Click(sender, e);
        }

        private void toolStripbtnConsumables1_Click(object sender, EventArgs e)
        {
            consumablesToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Runs the employee synchronisation and reports the outcome. Either way a beep is played
        /// first.
        /// </summary>
        private void ImportEmployeesMenuItem_Click(object sender, EventArgs e)
        {
            clsSynchEmployees sync = new clsSynchEmployees();
            if (sync.SynchEmployees())
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("Import succeeded", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                // On failure with an empty strError, the user hears only the beep and sees no
                // message.
                if (sync.strError.Length > 0)
                {
                    // "User Abort" is matched exactly and reported as a cancellation instead of an
                    // error.
                    if (sync.strError == "User Abort")
                    {
                        MessageBox.Show("User Aborted", "Cancelled", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Import Failed - The error returned was " + sync.strError, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Toolbar counterpart for return scans. It makes the same "TCP/IP" test as the issue
        /// upload, but passes ScanType.Return.
        /// </summary>
        private void toolStripbtnScanReturns_Click(object sender, EventArgs e)
        {
            if (Globals.gblstrCurrentBarcodeSystem == "TCP/IP")
            {
                MyTcpListener4 frm = new MyTcpListener4(ScanType.Return);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
            else
            {
                dlgBarcodeScanUpload2 frm = new dlgBarcodeScanUpload2(ScanType.Return);
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ShowDialog();
            }
        }

        private void toolStripbtnEmployees_Click(object sender, EventArgs e)
        {
            employeesToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Opens the missing or stolen form as a non-modal MDI child.
        /// </summary>
        private void missingOrStolenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            dlgMissingOrStolen frm = new dlgMissingOrStolen();
            frm.MdiParent = this;
            frm.Show();
        }

        /// <summary>
        /// The reorder reports open as modal dialogs with no owner or start position set here.
        /// </summary>
        private void reorderReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmrptClothingReorder frm = new frmrptClothingReorder();
            frm.ShowDialog();
        }

        private void reorderReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmrptConsumablesReorder frm = new frmrptConsumablesReorder();
            frm.ShowDialog();
        }

        private void issuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgPrintConsumableIssues child = new dlgPrintConsumableIssues();
            child.MdiParent = this;
            child.Show();
        }

        private void clothingRequisitionsReceiptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmClothingOrdersList child = new frmClothingOrdersList(true);
            child.MdiParent = this;
            child.Show();
        }

        private void consumableRequisitionsReceiptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmConsumablePurchasesList child = new frmConsumablePurchasesList(true);
            child.MdiParent = this;
            child.Show();
        }

        private void issuedByDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentIssuesByDate child = new dlgrptEquipmentIssuesByDate();
            child.MdiParent = this;
            child.Show();
        }

        private void returnedByDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dlgrptEquipmentReturnsByDate child = new dlgrptEquipmentReturnsByDate();
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// Runs each time this window becomes active, so the status text and the backup menu state
        /// are refreshed from the globals on every activation.
        /// </summary>
        private void MDIParent1_Activated(object sender, EventArgs e)
        {
            // This call comes before dtLocation is read further down.
            BLLdbUtilities.GetLocationByLocationID(pelleria.com.au.globals.Globals.gblLocationID);

            // When the data provider is the default one, the status bar shows the data file path.
            // This is plain concatenation, so PathToData must end with a separator. For example,
            // "C:\data\" plus "tt.mdb" gives "Current Database - C:\data\tt.mdb".
            if (Globals.DataProvider == Globals.DefaultDataProvider)
            {
                MDIParentStatusStripText.Items[0].Text = "Current Database - " + Globals.PathToData + Globals.DataFileName;
            }
            else
            {
                MDIParentStatusStripText.Items[0].Text = "Current Database - SQL Server";
            }

            // The location name is taken from column index 1 of the first row. If no row is found,
            // the location part is left off.
            if (BLLdbUtilities.dtLocation.Rows.Count > 0)
            {
                // Appended with += so it follows the database text set just above. The database
                // text must therefore be assigned first.
                MDIParentStatusStripText.Items[0].Text += "                       Current Location - " + BLLdbUtilities.dtLocation.Rows[0][1].ToString();
            }
            // The backup menu item is enabled only while the backup-on-shutdown setting is on.
            if (Globals.gblBackupOnShutdown)
            {
                backupDataToolStripMenuItem.Enabled = true;
            }
            else
            {
                backupDataToolStripMenuItem.Enabled = false;
            }
        }

        private void departmentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDepartments1 child = new frmDepartments1();
            child.MdiParent = this;
            child.Show(); ;
        }

        /// <summary>
        /// Runs a manual backup. DoBackup reports failure through its return value and fills
        /// strError by reference for the warning message.
        /// </summary>
        private void backupDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            clsDataBackup backup = new clsDataBackup();
            if (!backup.DoBackup(ref strError))
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("There was an error backing up the data. The error message is..." + Environment.NewLine + Environment.NewLine + strError, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show("Data has been successfully backed up", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// The menu item and the toolbar button below each open a new manual scan child window.
        /// </summary>
        private void manualScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmScanSerial child = new frmScanSerial();
            child.MdiParent = this;
            child.Show();
        }

        private void toolStripButtonManualScan_Click(object sender, EventArgs e)
        {
            frmScanSerial child = new frmScanSerial();
            child.MdiParent = this;
            child.Show();
        }

        private void MDIParentStatusStripText_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Looks for the manual under the 32-bit program files folder on a 64-bit OS, and under the
        /// normal program files folder otherwise. The folder names come from the environment
        /// variables.
        /// </summary>
        private void manualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var dir = Environment.Is64BitOperatingSystem ? Environment.GetEnvironmentVariable("ProgramFiles(x86)") : Environment.GetEnvironmentVariable("ProgramFiles");
            // The environment value is joined to a fixed relative path with a leading backslash,
            // so the folder value must not end with one.
            if (System.IO.File.Exists(dir + @"\Tooltrakka v7\ttmanual7.pdf"))
            {
                // Process.Start is given the PDF path, so the file opens in whatever program the
                // shell has set for PDF files.
                System.Diagnostics.Process.Start(dir + @"\Tooltrakka v7\ttmanual7.pdf");
            }
            else
            {
                MessageBox.Show("The manual was not found in the expected location", "Missing File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }

}
