/*
 * Applies a batch of scanner lines to in-memory equipment, container, consumable and equipment-set
 * records, then hands the changed tables on through su and combos. ProcessScanData rebuilds
 * barcode-sorted DataViews over su's tables and has GetRecord split each line into location,
 * barcode, date and quantity. It then routes each record by scan type, barcode form and the
 * location's suffix letter or special code to one of the transaction methods. Those methods edit
 * rows through the shared views, append rows to issue, history and scan-error tables, and use
 * addHistory or addContainerHistory with instance counters for temporary HistoryIDs. Every Find on
 * a view depends on its Barcode sort, so code that re-sorts a view to search by an ID sets the
 * sort back before it returns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Globalization;
using pelleria.com.au.globals;

using tt.BLL;

namespace tt
{
    /// <summary>
    /// One instance carries state across a run: the views built by ProcessScanData, the batch-date
    /// override chosen by the constructor, and two counters that give new history rows distinct
    /// temporary IDs. ProcessScanData does not reset the counters, so a second call on the same
    /// instance carries on numbering from where the first stopped.
    /// </summary>
    public class clsScanProcessing
    {
        /// <summary>
        /// Receives error text from most of the su calls at the end of ProcessScanData and from the
        /// UpdateEquipment call made for each transfer. This keeps that text apart from the
        /// caller's strError, which gets only the set-inventory update's text and the messages set
        /// inside the loop.
        /// </summary>
        private string strLocalError = string.Empty;
        /// <summary>
        /// Each view from here down is rebuilt at the start of ProcessScanData over one of su's
        /// tables, with Barcode as its sort key, which is what lets Find take a barcode. Values set
        /// through a view's rows change the underlying table rows, so the calls after the loop see
        /// every edit.
        /// </summary>
        private DataView dvEmployeeBarcodes;
        /// <summary>
        /// Jobs, found by a location barcode ending in J; TransferToStoreTransaction also re-sorts
        /// this view by JobID for a moment and then sets it back.
        /// </summary>
        private DataView dvJobBarcodes;
        /// <summary>
        /// Containers acting as holders, found by a location barcode ending in C;
        /// TransferToStoreTransaction also searches it by ContainerID for a moment.
        /// </summary>
        private DataView dvContainerBarcodes;
        /// <summary>
        /// Contractors, found by a location barcode ending in N; TransferToStoreTransaction
        /// re-sorts it by ContractorID for a moment and then sets it back.
        /// </summary>
        private DataView dvContractorBarcodes;
        /// <summary>
        /// Equipment rows found by item barcode, holding the holder IDs, their display names,
        /// DateOut, LastDateReturned, LastWith, StatusID and Location columns that the transaction
        /// methods read and rewrite.
        /// </summary>
        private DataView dvEquipmentLocations;
        /// <summary>
        /// Containers scanned as items, found by a barcode ending in C; doEquipmentSetIssue also
        /// sorts it by ContainerID for a moment to adjust a container's HireRate and Weight.
        /// </summary>
        private DataView dvContainersAsItems;
        /// <summary>
        /// Consumables, found by barcode in its U form; AdjustInventory edits QtyInStock in place
        /// through this view.
        /// </summary>
        private DataView dvConsumableBarcodes;
        /// <summary>
        /// Equipment sets, found by barcode; doEquipmentSetIssue reads Cost, HireRate and Weight
        /// from it and moves QtyInStock.
        /// </summary>
        private DataView dvEquipmentSetBarcodes;
        /// <summary>
        /// Store locations, searched only by TransferToStoreTransaction to check that the scanned
        /// location exists before equipment is moved there.
        /// </summary>
        private DataView dvLocations;

        private BLL.BLLScanUpload su;
        /// <summary>
        /// Holds the ContainerHistory table that addContainerHistory adds rows to; ProcessScanData
        /// passes those rows on through InsertContainerHistory after the loop.
        /// </summary>
        private BLLCombos combos;

        /// <summary>
        /// Batch date that replaces every record's own scan date, but only while bUseThisDate is
        /// true; each dispatch call picks between the two with bUseThisDate ? _dtdatetouse : dt.
        /// </summary>
        private DateTime _dtdatetouse = DateTime.MinValue; //10/10/2012 - USE BATCH DATE AND TIME.
        /// <summary>
        /// Set only by the constructor that takes a date; the other constructor leaves it false, so
        /// each record keeps the date GetRecord parsed from its own line.
        /// </summary>
        private bool bUseThisDate = false;
        /// <summary>
        /// Counter for container history keys: addContainerHistory decrements it before use, so the
        /// rows get -1, -2, -3 and so on.
        /// </summary>
        private int intContainerHistoryID = 0;
        /// <summary>
        /// Counter for history keys: addHistory uses it and then decrements it, so the first row
        /// gets 0 and later ones -1, -2 and so on.
        /// </summary>
        private int intHistoryID = 0;

        /// <summary>
        /// Builds a processor whose records all take dtDateToUse as their transaction date instead
        /// of the scanned one. suIn is stored as given, and strError is passed on by ref to the
        /// BLLCombos constructor.
        /// </summary>
        public clsScanProcessing(DateTime dtDateToUse, ref tt.BLL.BLLScanUpload suIn, ref string strError)
        {
            su = suIn;
            _dtdatetouse = dtDateToUse;
            bUseThisDate = true;
            // As below: the batch saves container history through combos too.
            combos = new tt.BLL.BLLCombos(ref strError, false);
            // Runs in both constructors, so it has already happened before ProcessScanData can
            // reach addContainerHistory, which adds rows to combos.ContainerHistory.
            combos.LoadContainerHistoryForListBox();
        }

        /// <summary>
        /// Builds a processor that uses each record's own parsed date; apart from leaving
        /// bUseThisDate false, it sets up su and combos the same way as the dated constructor.
        /// </summary>
        public clsScanProcessing(ref tt.BLL.BLLScanUpload suIn, ref string strError)
        {
            su = suIn;
            combos = new tt.BLL.BLLCombos(ref strError, false);
            combos.LoadContainerHistoryForListBox();
        }

        /// <summary>
        /// Runs every line of strData through parsing and dispatch and returns true only if no
        /// record failed; a failing record sets the result to false, but the loop goes on to the
        /// next one. strError is set by a parse failure, by the three special-location failures and
        /// by the set-inventory update after the loop. Other failures leave their details only as
        /// rows in su.ScanErrorsTable. type fixes issue, return or transfer for the whole batch.
        /// </summary>
        public bool ProcessScanData(ArrayList strData, MDIParent1.ScanType type, ref string strError)
        {
            string strBarcode = string.Empty;
            string strLocation = string.Empty;
            // Holds the parsed date for each record; GetRecord overwrites it when it reads a full
            // line, and the batch date replaces it at each call when bUseThisDate is set.
            DateTime dt = DateTime.Now;
            // Location suffix letters: E, J, C and N select the employee, job, container and
            // contractor branches below.
            string strValidCharacters = "EJCN";
            char[] chrValid = strValidCharacters.ToCharArray();
            int intQty = 0;
            int intCount;
            // Starts true and is changed only for Issue or Return, so any other scan type that is
            // not Transfer is handled as an issue.
            bool bIsIssue = true;
            bool bReturnValue = true;
            bool bWasError = false;

            // Views are rebuilt on every call from su's current tables, each sorted on Barcode
            // with no row filter; CurrentRows leaves out deleted rows. Find on any of these views
            // matches against Barcode until a method changes Sort, which is why those methods set
            // it back.
            dvEmployeeBarcodes = new DataView(su.EmployeeBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvJobBarcodes = new DataView(su.JobBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvContainerBarcodes = new DataView(su.ContainerBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvContractorBarcodes = new DataView(su.ContractorBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvConsumableBarcodes = new DataView(su.ConsumableBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvEquipmentSetBarcodes = new DataView(su.EquipmentSetBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvEquipmentLocations = new DataView(su.EquipmentLocationsTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvContainersAsItems = new DataView(su.ContainersAsItemsTable, "", "Barcode", DataViewRowState.CurrentRows);
            dvLocations = new DataView(su.LocationsTable, "", "Barcode", DataViewRowState.CurrentRows);

            // strData holds one scanner line per entry and every index from 0 to Count - 1 is
            // visited. An empty list skips the loop but still runs the calls after it.
            for (intCount = 0; intCount < strData.Count; intCount++) //10/10/2012 - (.Count - 1) had to be altered to just (.Count) to be able to include the LAST ROW in the loop
            {
                // GetRecord overwrites the ref variables with this line's fields; on false nothing
                // is dispatched. A blank line returns true with an empty location and barcode,
                // which the next check skips.
                if (GetRecord(ref strData, ref strLocation, ref strBarcode, ref dt, ref intQty, intCount))
                {
                    bWasError = false;
                    // Skipped records count as neither success nor failure, because bReturnValue
                    // is left as it is. For example, with leading zeros stripped a barcode of 0000
                    // becomes empty and is skipped here, and a location of just E is skipped too.
                    if (strBarcode == "0" || strBarcode == "99999999" || strBarcode == string.Empty || strLocation == string.Empty || strLocation == "E") //ignore these barcodes
                    {
                        bWasError = true;
                    }
                    else
                    {
                        // Everything except the last character is compared, so the special
                        // locations "99999992" to "99999998" (prefix "9999999") keep their form.
                        // For example, "1234" has no valid suffix and becomes "1234E", and
                        // "99999996" stays unchanged, as does the store barcode of a transfer. The
                        // empty-location check above guarantees that Substring has at least one
                        // character to work with.
                        if (type != MDIParent1.ScanType.Transfer && strLocation.Substring(0, strLocation.Length - 1) != "9999999") //special location and store barcodes keep their form
                            if (strLocation.Substring(strLocation.Length - 1, 1).IndexOfAny(chrValid) == -1) //if no E, J, C or N postfix, add an E to the location
                                strLocation += "E";

                        // Issue and Return only set the direction for the branches below. Transfer
                        // is handled in full here, and continue moves straight to the next record,
                        // so a transfer never reaches the consumable or suffix routing.
                        switch (type)
                        {
                            case MDIParent1.ScanType.Issue:
                                bIsIssue = true;
                                break;
                            case MDIParent1.ScanType.Return:
                                bIsIssue = false;
                                break;
                            case MDIParent1.ScanType.Transfer:
                                // The location reaches TransferToStoreTransaction as scanned,
                                // apart from zero stripping, because the suffix step above is
                                // skipped for transfers; it has to match a Barcode in dvLocations.
                                if (!TransferToStoreTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt))
                                    bReturnValue = false;
                                continue;
                        }

                        // A barcode ending in U or longer than 12 characters is taken as a
                        // consumable before the location suffix is looked at. For example, a
                        // 13-character barcode scanned at 99999996 goes to doConsumable, which
                        // rejects it because that location has no E, J, C or N suffix.
                        if (strBarcode.Substring(strBarcode.Length - 1, 1) == "U" || strBarcode.Length > 12) //consumable barcode
                        {
                            if (!doConsumable(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt, intQty, bIsIssue))
                            {
                                bReturnValue = false;
                            }
                        }
                        else
                        {
                            // By this point a location outside the 9999999 family ends in E, J, C
                            // or N, either as scanned or with the added E, so one of the first
                            // four branches takes it. The special codes fall past those branches
                            // to the comparisons below, and a code such as 99999994 matches none
                            // of them and ends in the error branch.
                            if (strLocation.Substring(strLocation.Length - 1, 1) == "E")
                            {
                                // intQty and bIsIssue are passed to all four holder methods, but
                                // they are used only for equipment sets. Equipment and container
                                // items are issued, moved or returned according to their current
                                // state.
                                if (!EmpTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt, intQty, bIsIssue))
                                {
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation.Substring(strLocation.Length - 1, 1) == "J")
                            {
                                if (!JobTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt, intQty, bIsIssue))
                                {
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation.Substring(strLocation.Length - 1, 1) == "C")
                            {
                                if (!ContTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt, intQty, bIsIssue))
                                {
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation.Substring(strLocation.Length - 1, 1) == "N")
                            {
                                if (!ContractorTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt, intQty, bIsIssue))
                                {
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation == "99999996" || strLocation == "99999997" || strLocation == "99999998") //these are out of service barcodes
                            {
                                // The out-of-service codes 99999996, 99999997 and 99999998 each
                                // set a different StatusID in ItemOOSTransaction, which also ends
                                // any current issue of the item.
                                if (!ItemOOSTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt))
                                {
                                    strError = "Error Out of Service";
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation == "99999995") //this is a return to service barcode
                            {
                                // Return to service takes no date: ItemRTSTransaction only resets
                                // StatusID and clears DateOutOfCommission.
                                if (!ItemRTSTransaction(strBarcode))
                                {
                                    strError = "Error Returning to service";
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation == "99999993") //this is a return to store barcode.
                            {
                                // Return to store ends any current issue with a history row dated
                                // by the scan or batch date, without changing StatusID.
                                if (!ItemRTStoreTransaction(strBarcode, bUseThisDate ? _dtdatetouse : dt))
                                {
                                    strError = "Error returning to store";
                                    bReturnValue = false;
                                }
                            }
                            else if (strLocation == "99999992") //this is a transfer equipment to new location.
                            {
                                // 99999992 takes the same path as a Transfer scan;
                                // TransferToStoreTransaction then looks 99999992 itself up in
                                // dvLocations, so that code needs a row there.
                                if (!TransferToStoreTransaction(strLocation, strBarcode, bUseThisDate ? _dtdatetouse : dt))
                                {
                                    bReturnValue = false;
                                }
                            }
                            else
                            {
                                // An unrecognised location adds two error rows, the location typed
                                // Location and then the barcode typed Barcode; no data row is
                                // changed.
                                DataRow row = su.ScanErrorsTable.NewRow();
                                row["Barcode"] = strLocation;
                                row["Type"] = "Location";
                                su.ScanErrorsTable.Rows.Add(row);

                                DataRow row2 = su.ScanErrorsTable.NewRow(); //Temporarily show what barcode was not recognized - 13/01/2013
                                row2["Barcode"] = strBarcode;
                                row2["Type"] = "Barcode";
                                su.ScanErrorsTable.Rows.Add(row2);

                                bReturnValue = false;
                            }
                        }
                    }
                } else {
                    strError = "Error Getting Record";
                    bReturnValue = false;
                }
            }

            // These calls run after the whole loop and regardless of bReturnValue, so changes from
            // records that succeeded are passed on even when others failed. Their own failures do
            // not change the return value, and all but the set-inventory update write to
            // strLocalError. The order is equipment and set inventory, then the issue and history
            // inserts, then container and consumable updates, then container history.
            su.UpdateEquipment(ref strLocalError);
            su.UpdateEquipmentSetInventoryFromScan(ref strError);

            // Each insert call is given the account name of the running process, taken from
            // WindowsIdentity.GetCurrent().Name.
            su.InsertConsumableIssues(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref strLocalError);
            su.InsertEquipmentSetIssuesFromScan(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref strLocalError);
            su.InsertHistory(System.Security.Principal.WindowsIdentity.GetCurrent().Name, ref strLocalError);

            su.UpdateContainersFromScan(ref strLocalError);
            su.UpdateConsumablesFromScan(ref strLocalError);

            // Rows added by addContainerHistory go out through combos rather than su, again under
            // the Windows account name.
            combos.InsertContainerHistory(System.Security.Principal.WindowsIdentity.GetCurrent().Name);

            return bReturnValue;
        }

        /// <summary>
        /// Splits line intRecordNo into whitespace-separated fields (location, barcode, date and
        /// time, and the quantity in field 5). It returns false for a malformed non-blank line or
        /// an unparsable quantity. The ref outputs are written only where a branch sets them, so
        /// after a short line dt and intQty keep the previous record's values. When the date text
        /// does not match the pattern, TryParseExact leaves dt at DateTime.MinValue, and the record
        /// still goes through unless the batch date replaces it.
        /// </summary>
        private bool GetRecord(ref ArrayList strData, ref string strLocation, ref string strBarcode, ref DateTime dt, ref int intQty, int intRecordNo)
        {
            string[] strFieldSplitArray;
            bool bResult = true;

            // Split with no arguments breaks on any whitespace and keeps empty entries, so two
            // spaces in a row produce an empty field that shifts every later field by one.
            strFieldSplitArray = strData[intRecordNo].ToString().Split();

            // At least six fields are needed, since the quantity is read from index 5, and any
            // extra fields after it are ignored. With the TCP/IP system the date uses fields 2 to
            // 4; otherwise it uses fields 2 and 3, and field 4 is skipped.
            if (strFieldSplitArray.Count() > 5)
            {
                strLocation = strFieldSplitArray[0];
                strBarcode = strFieldSplitArray[1];
                
                if (Globals.gblboolStripLeadingZeros)
                {
                    // Stripping runs before the ignore checks in ProcessScanData, so 000123E
                    // becomes 123E and a barcode of 0 becomes empty, which ProcessScanData then
                    // skips.
                    strLocation = strLocation.TrimStart('0');
                    strBarcode = strBarcode.TrimStart('0');
                }
                
                if (Globals.gblstrCurrentBarcodeSystem == "TCP/IP")
                {
                    // TCP/IP records carry the date in three fields joined with spaces and read by
                    // Convert.ToDateTime under the current culture. Text it cannot read throws
                    // FormatException, and nothing in this class catches it. Other systems use a
                    // fixed MMddyyyy HHmm or ddMMyyyy HHmm pattern, chosen by
                    // gblintScanDateConversion.
                    dt = Convert.ToDateTime(strFieldSplitArray[2] + " " +strFieldSplitArray[3] + " " + strFieldSplitArray[4]);
                }
                else
                {
                //The date is in the format MMDDYYYY HHMM, or DDMMYYYY HHMM when the date conversion setting is not 0
                    if(Globals.gblintScanDateConversion == (int)Globals.ConvDateType.MMDDYY)
                        DateTime.TryParseExact(strFieldSplitArray[2] + " " + strFieldSplitArray[3], "MMddyyyy HHmm", null, DateTimeStyles.None, out dt);
                    else
                        DateTime.TryParseExact(strFieldSplitArray[2] + " " + strFieldSplitArray[3], "ddMMyyyy HHmm", null, DateTimeStyles.None, out dt);
                }

                // A bad quantity adds an error row holding the barcode and then the location, and
                // the method returns false. intQty is 0 after the failed TryParse, and
                // ProcessScanData dispatches nothing for this record. A quantity such as -2 does
                // parse and is used as given.
                if (!int.TryParse(strFieldSplitArray[5], out intQty))
                {
                    //quantity not valid, record the error
                    DataRow row;
                    row = su.ScanErrorsTable.NewRow();
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode + " " + strLocation;
                    row["Type"] = "Error in quantity";
                    su.ScanErrorsTable.Rows.Add(row);
                    bResult = false;
                }
            }
            else
            {
                // Fewer than six fields: a line that is empty or only whitespace returns true and
                // is skipped as blank. A line with, say, only a location and a barcode returns
                // false and is reported as Error Getting Record.
                strLocation = string.Empty;
                strBarcode = string.Empty;
                bResult = strData[intRecordNo].ToString().Trim().Length == 0;
            }
            
            return bResult;
        }

        /// <summary>
        /// Records one consumable issue or return against the holder named by the location suffix
        /// and moves QtyInStock the other way. It fails and adds an error row when the consumable
        /// barcode is unknown, when the holder barcode is unknown, or when the location has no E,
        /// J, C or N suffix. In each of these cases no issue row is added and stock is unchanged.
        /// </summary>
        private bool doConsumable(string strLocation, string strBarcode, DateTime dt, int intQty, bool bIsIssue)
        {
            int intIndex;
            int intRowNo;
            DataRow row;
            bool bResult = true;

            // Both consumable forms are brought to the U form, so a 13-character barcode without U
            // is searched as that barcode plus U, while 12345U is used as it is.
            if (strBarcode.Substring(strBarcode.Length - 1, 1) != "U") //This checks if the consumable barcode has the U postfix. If not, it adds the U to it so that it can be looked up in consumableitems
                strBarcode += "U";
            
            // intRowNo is a position in the Barcode-sorted view. It stays valid for
            // AdjustInventory because only QtyInStock is changed, and that does not move the row
            // in a Barcode sort.
            intRowNo = dvConsumableBarcodes.Find(strBarcode);
            if (intRowNo != -1)
            {
                // The suffix picks which ID column of the issue row is filled, and the other three
                // keep the table's defaults. A special 9999999x location ends in a digit and falls
                // to default.
                switch (strLocation.Substring(strLocation.Length - 1, 1))
                {
                    case "E":
                        intIndex = dvEmployeeBarcodes.Find(strLocation);
                        if (intIndex != -1)
                        {
                            row = su.ConsumableIssues.NewRow();
                            // The holder ID comes from the employee view row found by the
                            // location, and the item ID from the consumable row found by the
                            // barcode.
                            row["EmployeeID"] = dvEmployeeBarcodes[intIndex]["EmployeeID"];
                            row["ItemID"] = dvConsumableBarcodes[intRowNo]["ItemID"];
                            row["BarCodeNo"] = strBarcode;
                            // Returns are stored as negative quantities: a return of 3 is written
                            // as QtyIssued -3, while AdjustInventory adds 3 to stock.
                            if (bIsIssue)
                                row["QtyIssued"] = intQty;
                            else
                                row["QtyIssued"] = intQty * -1;
                            // Cost is copied from the consumable's AverageCost as it stands when
                            // this record is processed.
                            row["Cost"] = dvConsumableBarcodes[intRowNo]["AverageCost"];
                            row["IssueDate"] = dt;
                            su.ConsumableIssues.Rows.Add(row);
                            AdjustInventory(intRowNo, intQty, bIsIssue);
                        }
                        else
                        {
                            // Unknown employee barcode: the consumable was found, but nothing is
                            // issued or adjusted, and the error row is typed Employee.
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strLocation;
                            row["Type"] = "Employee";
                            su.ScanErrorsTable.Rows.Add(row);
                            bResult = false;
                        }
                        break;
                    case "J":
                        // Job locations follow the same steps as employees, filling JobID in the
                        // issue row.
                        intIndex = dvJobBarcodes.Find(strLocation);
                        if (intIndex != -1)
                        {
                            row = su.ConsumableIssues.NewRow();
                            row["JobID"] = dvJobBarcodes[intIndex]["JobID"];
                            row["ItemID"] = dvConsumableBarcodes[intRowNo]["ItemID"];
                            row["BarCodeNo"] = strBarcode;
                            if (bIsIssue)
                                row["QtyIssued"] = intQty;
                            else
                                row["QtyIssued"] = intQty * -1;
                            row["Cost"] = dvConsumableBarcodes[intRowNo]["AverageCost"];
                            row["IssueDate"] = dt;
                            su.ConsumableIssues.Rows.Add(row);
                            AdjustInventory(intRowNo, intQty, bIsIssue);
                        }
                        else
                        {
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strLocation;
                            row["Type"] = "Job";
                            su.ScanErrorsTable.Rows.Add(row);
                            bResult = false;
                        }
                        break;
                    case "C":
                        // Container locations fill ContainerID and use the container holder view,
                        // not containers as items.
                        intIndex = dvContainerBarcodes.Find(strLocation);
                        if (intIndex != -1)
                        {
                            row = su.ConsumableIssues.NewRow();
                            row["ContainerID"] = dvContainerBarcodes[intIndex]["ContainerID"];
                            row["ItemID"] = dvConsumableBarcodes[intRowNo]["ItemID"];
                            row["BarCodeNo"] = strBarcode;
                            if (bIsIssue)
                                row["QtyIssued"] = intQty;
                            else
                                row["QtyIssued"] = intQty * -1;
                            row["Cost"] = dvConsumableBarcodes[intRowNo]["AverageCost"];
                            row["IssueDate"] = dt;
                            su.ConsumableIssues.Rows.Add(row);
                            AdjustInventory(intRowNo, intQty, bIsIssue);
                        }
                        else
                        {
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strLocation;
                            row["Type"] = "Container";
                            su.ScanErrorsTable.Rows.Add(row);
                            bResult = false;
                        }
                        break;
                    case "N":
                        // Contractor locations fill ContractorID; an unknown contractor barcode
                        // gives a Contractor error row.
                        intIndex = dvContractorBarcodes.Find(strLocation);
                        if (intIndex != -1)
                        {
                            row = su.ConsumableIssues.NewRow();
                            row["ContractorID"] = dvContractorBarcodes[intIndex]["ContractorID"];
                            row["ItemID"] = dvConsumableBarcodes[intRowNo]["ItemID"];
                            row["BarCodeNo"] = strBarcode;
                            if (bIsIssue)
                                row["QtyIssued"] = intQty;
                            else
                                row["QtyIssued"] = intQty * -1;
                            row["Cost"] = dvConsumableBarcodes[intRowNo]["AverageCost"];
                            row["IssueDate"] = dt;
                            su.ConsumableIssues.Rows.Add(row);
                            AdjustInventory(intRowNo, intQty, bIsIssue);
                        }
                        else
                        {
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strLocation;
                            row["Type"] = "Contractor";
                            su.ScanErrorsTable.Rows.Add(row);
                            bResult = false;
                        }
                        break;
                    // Reached when the location has no E, J, C or N suffix, for example 99999996
                    // with a consumable barcode.
                    default:
                        row = su.ScanErrorsTable.NewRow();
                        row["Barcode"] = strLocation;
                        row["Type"] = "Location Barcode";
                        su.ScanErrorsTable.Rows.Add(row);
                        bResult = false;
                        break;
                }
            }
            else
            {
                // Unknown consumable: the location is not looked up at all, so only this one error
                // row is added, even if the location is unknown too.
                row = su.ScanErrorsTable.NewRow();
                row["Barcode"] = strBarcode;
                row["Type"] = "Consumable";
                su.ScanErrorsTable.Rows.Add(row);
                bResult = false;
                return bResult;
            }

            return bResult;
        }

        /// <summary>
        /// Moves the QtyInStock of the consumable at the given view position opposite to the issue
        /// direction. With 10 in stock, issuing 3 leaves 7 and returning 3 gives 13; no lower bound
        /// is applied, so stock can go below zero.
        /// </summary>
        private void AdjustInventory(int intConsumableIndex, int intQty, bool bIsIssue)
        {
            if (bIsIssue)
                dvConsumableBarcodes[intConsumableIndex]["QtyInStock"] = Convert.ToInt32(dvConsumableBarcodes[intConsumableIndex]["QtyInStock"]) - intQty;
            else
                dvConsumableBarcodes[intConsumableIndex]["QtyInStock"] = Convert.ToInt32(dvConsumableBarcodes[intConsumableIndex]["QtyInStock"]) + intQty;
        }

        /// <summary>
        /// Applies one scan at an employee location. The barcode's last character picks a container
        /// item (C), an equipment set (S) or plain equipment. Items that are not out are issued to
        /// this employee, and items out to this employee are returned. Items out to anyone else get
        /// their earlier period recorded in history, where a holder name is found, and are reissued
        /// to this employee at the scan time.
        /// </summary>
        private bool EmpTransaction(string strLocation, string strBarcode, DateTime dt, int intQty, bool bIsIssue)
        {
            string strLastWith;
            bool bReturnValue = true;
            // The location is looked up first; with an unknown employee barcode the item is not
            // examined, and one error row for the location is added.
            int intEmpRow = dvEmployeeBarcodes.Find(strLocation);

            if (intEmpRow == -1)
            {
                DataRow row;
                row = su.ScanErrorsTable.NewRow();
                row["Barcode"] = strLocation;
                row["Type"] = "EmpLoyee";
                su.ScanErrorsTable.Rows.Add(row);
                bReturnValue = false;
            }
            else
            {
                // Examples: a barcode ending in C goes to the container-item branch, one ending in
                // S to equipment sets, and any other ending to plain equipment.
                switch (strBarcode.Substring(strBarcode.Length - 1, 1))
                {
                    case "C": //This is a container piece of equipment
                        //Is it currently operating as a piece of equipment going through here?
                        int intContIndex = dvContainersAsItems.Find(strBarcode);

                        if (intContIndex != -1)
                        {
                            // A null DateOut reads as an empty string, since DBNull.ToString()
                            // returns one, so ToString().Length > 0 is the test for an item that
                            // is currently out; the same test is used throughout.
                            if (dvContainersAsItems[intContIndex]["DateOut"].ToString().Length > 0) //if date out has a value then it is out otherwise it would be blank
                            {
                                // IDs are compared as text, so a null EmployeeID on the container
                                // gives an empty string and cannot match this employee's ID.
                                if (dvContainersAsItems[intContIndex]["EmployeeID"].ToString() == dvEmployeeBarcodes[intEmpRow]["EmployeeID"].ToString())
                                {
                                    strLastWith = dvEmployeeBarcodes[intEmpRow]["EmployeeName"].ToString();
                                    // Closing the period: DateOut from the row and the scan time
                                    // dt bound it, EquipmentID is 0 because the item is a
                                    // container, and a blank HireRate counts as 0.
                                    addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContIndex]["DateOut"]), Convert.ToInt32(dvContainersAsItems[intContIndex]["ContainerID"]), dvContainersAsItems[intContIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContIndex]["HireRate"]), 0, Convert.ToInt32(dvEmployeeBarcodes[intEmpRow]["EmployeeID"]), 0, 0);
                                    // After a return only DateOut and EmployeeID are cleared and
                                    // LastDateReturned is stamped; a null DateOut is what marks
                                    // the container as no longer out.
                                    dvContainersAsItems[intContIndex]["DateOut"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["EmployeeID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvContainersAsItems[intContIndex]["EmployeeName"].ToString() != " ")
                                        strLastWith = dvContainersAsItems[intContIndex]["EmployeeName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["FullJobName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["FullJobName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["ContainerName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["ContainerName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["ContractorName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["ContractorName"].ToString();
                                    else
                                        strLastWith = "Unknown";

                                    // The previous holder's name is the first of EmployeeName,
                                    // FullJobName, ContainerName and ContractorName that is not
                                    // blank, with an EmployeeName of exactly one space passed
                                    // over; with none, Unknown is used. Every holder ID is passed,
                                    // each blank one as 0, so the closed period keeps whatever
                                    // holders the row had.
                                    addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContIndex]["DateOut"]), dvContainersAsItems[intContIndex]["ContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["ContainerID"]), dvContainersAsItems[intContIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContIndex]["HireRate"]), dvContainersAsItems[intContIndex]["JobID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["JobID"].ToString()), dvContainersAsItems[intContIndex]["EmployeeID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["EmployeeID"].ToString()), dvContainersAsItems[intContIndex]["InContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["InContainerID"].ToString()), dvContainersAsItems[intContIndex]["ContractorID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["ContractorID"].ToString()));
                                    // Reissue to this employee: the other holder IDs are cleared,
                                    // and LastDateReturned and DateOut both take dt, so the old
                                    // period ends and the new one starts at the same moment.
                                    dvContainersAsItems[intContIndex]["JobID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["InContainerID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["ContractorID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["EmployeeID"] = dvEmployeeBarcodes[intEmpRow]["EmployeeID"];
                                    dvContainersAsItems[intContIndex]["LastDateReturned"] = dt;
                                    dvContainersAsItems[intContIndex]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                // Not out: a plain issue to this employee, with no history row
                                // because no period has ended.
                                dvContainersAsItems[intContIndex]["JobID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["InContainerID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["ContractorID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["EmployeeID"] = dvEmployeeBarcodes[intEmpRow]["EmployeeID"];
                                dvContainersAsItems[intContIndex]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            // Container barcodes are searched only among containers as items; one
                            // not found there gives a Container error and nothing is changed.
                            DataRow row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Container";
                            su.ScanErrorsTable.Rows.Add(row); //all of these need to be routed to the issue form
                            bReturnValue = false;
                        }
                        break;
                    case "S": //Equipment set barcode
                        // The employee ID goes in the second argument. doEquipmentSetIssue uses
                        // the first positive ID in job, employee, container, contractor order, so
                        // the other three stay 0. A false result means the set barcode was not
                        // found.
                        if (!doEquipmentSetIssue(0, Convert.ToInt32(dvEmployeeBarcodes[intEmpRow]["EmployeeID"]), 0, 0, dvEmployeeBarcodes[intEmpRow]["EmployeeName"].ToString(), strLocation, strBarcode, intQty, dt, bIsIssue))
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                    default: //This is a piece of equipment
                        // Any other suffix is treated as plain equipment and looked up by its full
                        // barcode.
                        int intRow = dvEquipmentLocations.Find(strBarcode);

                        if (intRow != -1)
                        {
                            if (dvEquipmentLocations[intRow]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                            {
                                int intOut;
                                // A blank EmployeeID becomes 0, which does not match an employee
                                // with a nonzero ID, so equipment out to a job, container or
                                // contractor goes to the reassignment branch.
                                if (dvEquipmentLocations[intRow]["EmployeeID"].ToString().Length == 0)
                                    intOut = 0;
                                else
                                    intOut = Convert.ToInt32(dvEquipmentLocations[intRow]["EmployeeID"]);

                                if (intOut == Convert.ToInt32(dvEmployeeBarcodes[intEmpRow]["EmployeeID"])) //if still with the same employee then return it
                                {
                                    strLastWith = dvEmployeeBarcodes[intEmpRow]["EmployeeName"].ToString();
                                    // Return to the same employee: a history row closes the period
                                    // from DateOut to dt, and then every holder column is cleared,
                                    // so the item is left with no holder.
                                    addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEmployeeBarcodes[intEmpRow]["EmployeeID"]), 0, 0);
                                    dvEquipmentLocations[intRow]["DateOut"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvEquipmentLocations[intRow]["EmployeeName"].ToString() != " ")
                                    {
                                        // Each branch of this chain writes a history row with the
                                        // previous holder's ID in its own slot: employee in the
                                        // eighth argument, job in the seventh, container in the
                                        // ninth (InContainerID) and contractor in the tenth. When
                                        // no name is found, Unknown is chosen but no history row
                                        // is written.
                                        strLastWith = dvEquipmentLocations[intRow]["EmployeeName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["EmployeeID"]), 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["FullJobName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["FullJobName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["JobID"]), 0, 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContainerName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContainerName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContainerID"]), 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContractorName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContractorName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContractorID"]));
                                    }
                                    else
                                    {
                                        strLastWith = "Unknown";
                                    }
                                    // Reassignment to this employee: the ID is written from its
                                    // text form, the other holders are cleared, and dt closes the
                                    // old period and opens the new one.
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["EmployeeID"] = dvEmployeeBarcodes[intEmpRow]["EmployeeID"].ToString();
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                    dvEquipmentLocations[intRow]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                // Not out: issue to this employee with DateOut set to dt; no
                                // history row is added because nothing was out.
                                dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["EmployeeID"] = dvEmployeeBarcodes[intEmpRow]["EmployeeID"].ToString();
                                dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            // Unknown equipment barcode: nothing changes, and one error row typed
                            // Equipment is added.
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                }
            }
            return bReturnValue;
        }

        /// <summary>
        /// Follows the same flow as EmpTransaction, with a job found by a location barcode ending
        /// in J as the holder. Two details differ: a container returned to the same job is written
        /// through addContainerHistory, and the fallback name chain for a container uses
        /// InContainerName where EmpTransaction uses ContainerName.
        /// </summary>
        private bool JobTransaction(string strLocation, string strBarcode, DateTime dt, int intQty, bool bIsIssue)
        {
            string strLastWith;
            bool bReturnValue = true;
            // Unknown job barcode: one error row typed Job is added and the item is not looked up.
            int intJobRow = dvJobBarcodes.Find(strLocation);

            if (intJobRow == -1)
            {
                DataRow row;
                row = su.ScanErrorsTable.NewRow();
                row["Barcode"] = strLocation;
                row["Type"] = "Job";
                su.ScanErrorsTable.Rows.Add(row);
                bReturnValue = false;
            }
            else
            {
                switch (strBarcode.Substring(strBarcode.Length - 1, 1))
                {
                    case "C": //This is a container piece of equipment
                        //Is it currently operating as a piece of equipment going through here?
                        int intContRow = dvContainersAsItems.Find(strBarcode);

                        if (intContRow != -1)
                        {
                            if (dvContainersAsItems[intContRow]["DateOut"].ToString().Length > 0) //if date out has a value then it is out otherwise it would be blank
                            {
                                // The same-job test compares JobID text; a container out with no
                                // job gives an empty string and goes to the reassignment branch.
                                if (dvContainersAsItems[intContRow]["JobID"].ToString() == dvJobBarcodes[intJobRow]["JobID"].ToString())
                                {
                                    strLastWith = dvJobBarcodes[intJobRow]["FullJobName"].ToString();
                                    // Container return to this job: the period goes to
                                    // combos.ContainerHistory with the job ID in the JobID slot,
                                    // and then DateOut and JobID are cleared.
                                    addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContRow]["DateOut"]), Convert.ToInt32(dvContainersAsItems[intContRow]["ContainerID"]), dvContainersAsItems[intContRow]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContRow]["HireRate"]), Convert.ToInt32(dvJobBarcodes[intJobRow]["JobID"]), 0, 0, 0);
                                    dvContainersAsItems[intContRow]["DateOut"] = System.DBNull.Value;
                                    dvContainersAsItems[intContRow]["JobID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContRow]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvContainersAsItems[intContRow]["EmployeeName"].ToString() != " ")
                                        strLastWith = dvContainersAsItems[intContRow]["EmployeeName"].ToString();
                                    else if (dvContainersAsItems[intContRow]["FullJobName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContRow]["FullJobName"].ToString();
                                    else if (dvContainersAsItems[intContRow]["InContainerName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContRow]["InContainerName"].ToString();
                                    else if (dvContainersAsItems[intContRow]["ContractorName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContRow]["ContractorName"].ToString();
                                    else
                                        strLastWith = "Unknown";

                                    addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContRow]["DateOut"]), dvContainersAsItems[intContRow]["ContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContRow]["ContainerID"]), dvContainersAsItems[intContRow]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContRow]["HireRate"]), dvContainersAsItems[intContRow]["JobID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContRow]["JobID"].ToString()), dvContainersAsItems[intContRow]["EmployeeID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContRow]["EmployeeID"].ToString()), dvContainersAsItems[intContRow]["InContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContRow]["InContainerID"].ToString()), dvContainersAsItems[intContRow]["ContractorID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContRow]["ContractorID"].ToString()));
                                    // Reassignment to this job, after the previous period is saved
                                    // with all its holder IDs: the other holders are cleared, and
                                    // dt closes the old period and opens the new one.
                                    dvContainersAsItems[intContRow]["JobID"] = dvJobBarcodes[intJobRow]["JobID"];
                                    dvContainersAsItems[intContRow]["InContainerID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContRow]["ContractorID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContRow]["EmployeeID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContRow]["LastDateReturned"] = dt;
                                    dvContainersAsItems[intContRow]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                // Not out: issue to this job without any history row.
                                dvContainersAsItems[intContRow]["JobID"] = dvJobBarcodes[intJobRow]["JobID"];
                                dvContainersAsItems[intContRow]["InContainerID"] = System.DBNull.Value;
                                dvContainersAsItems[intContRow]["ContractorID"] = System.DBNull.Value;
                                dvContainersAsItems[intContRow]["EmployeeID"] = System.DBNull.Value;
                                dvContainersAsItems[intContRow]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            DataRow row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Container";
                            su.ScanErrorsTable.Rows.Add(row); //all of these need to be routed to the issue form
                            bReturnValue = false;
                        }
                        break;
                    case "S": //Equipment set barcode
                        // The job ID goes in the first argument, which doEquipmentSetIssue checks
                        // first; the error row here is typed Equipment Set.
                        if (!doEquipmentSetIssue(Convert.ToInt32(dvJobBarcodes[intJobRow]["JobID"]), 0, 0, 0, dvJobBarcodes[intJobRow]["FullJobName"].ToString(), strLocation, strBarcode, intQty, dt, bIsIssue))
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment Set";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                    default: //This is a piece of equipment
                        int intRow = dvEquipmentLocations.Find(strBarcode);

                        if (intRow != -1)
                        {
                            if (dvEquipmentLocations[intRow]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                            {
                                int intJobID;
                                // A blank JobID becomes 0 for the comparison, so equipment out to
                                // an employee, container or contractor is reassigned rather than
                                // returned.
                                if (dvEquipmentLocations[intRow]["JobID"].ToString().Length == 0)
                                    intJobID = 0;
                                else
                                    intJobID = Convert.ToInt32(dvEquipmentLocations[intRow]["JobID"]);

                                if (intJobID == Convert.ToInt32(dvJobBarcodes[intJobRow]["JobID"])) //if still with the same job then return it
                                {
                                    strLastWith = dvJobBarcodes[intJobRow]["FullJobName"].ToString();
                                    // Return to the same job: history from DateOut to dt with the
                                    // job in the seventh argument, and then every holder column
                                    // and DateOut are cleared.
                                    addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, Convert.ToInt32(dvJobBarcodes[intJobRow]["JobID"]), 0, 0, 0);
                                    dvEquipmentLocations[intRow]["DateOut"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvEquipmentLocations[intRow]["EmployeeName"].ToString() != " ")
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["EmployeeName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["EmployeeID"]), 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["FullJobName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["FullJobName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["JobID"]), 0, 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContainerName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContainerName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContainerID"]), 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContractorName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContractorName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContractorID"]));
                                    }
                                    else
                                    {
                                        strLastWith = "Unknown";
                                    }
                                    // Reassignment to this job: JobID is set from its text form,
                                    // the other holder IDs are cleared, and dt serves as both the
                                    // return time and the new issue time.
                                    dvEquipmentLocations[intRow]["JobID"] = dvJobBarcodes[intJobRow]["JobID"].ToString();
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                    dvEquipmentLocations[intRow]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                // Not out: issue to this job with DateOut set to dt and no history
                                // row.
                                dvEquipmentLocations[intRow]["JobID"] = dvJobBarcodes[intJobRow]["JobID"].ToString();
                                dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                }
            }
            return bReturnValue;
        }

        /// <summary>
        /// Follows the same flow as EmpTransaction, with a container found by a location barcode
        /// ending in C as the holder. A scanned container item is placed in this container through
        /// InContainerID, while plain equipment is placed through ContainerID, and the match tests
        /// use those same two columns.
        /// </summary>
        private bool ContTransaction(string strLocation, string strBarcode, DateTime dt, int intQty, bool bIsIssue)
        {
            string strLastWith;
            bool bReturnValue = true;
            // The location is looked up in the holder view of containers, not in containers as
            // items.
            int intContRow = dvContainerBarcodes.Find(strLocation);

            if (intContRow == -1)
            {
                DataRow row;
                row = su.ScanErrorsTable.NewRow();
                row["Barcode"] = strLocation;
                row["Type"] = "Container";
                su.ScanErrorsTable.Rows.Add(row);
                bReturnValue = false;
            }
            else
            {
                switch (strBarcode.Substring(strBarcode.Length - 1, 1))
                {
                    case "C": //This is a container piece of equipment
                        //Is it currently operating as a piece of equipment going through here?
                        int intContIndex = dvContainersAsItems.Find(strBarcode);

                        if (intContIndex != -1)
                        {
                            if (dvContainersAsItems[intContIndex]["DateOut"].ToString().Length > 0) //if date out has a value then it is out otherwise it would be blank
                            {
                                // This compares the container holding the scanned item with the
                                // location container's ID. A container scanned at the container
                                // holding it counts as returned.
                                if (dvContainersAsItems[intContIndex]["InContainerID"].ToString() == dvContainerBarcodes[intContRow]["ContainerID"].ToString())
                                {
                                    strLastWith = dvContainerBarcodes[intContRow]["ContainerName"].ToString();
                                    // Return of a container item from this container: the history
                                    // row gets the item's ContainerID in the fifth argument and
                                    // the holding container's ID in the ninth, and only DateOut
                                    // and InContainerID are then cleared.
                                    addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContIndex]["DateOut"]), Convert.ToInt32(dvContainersAsItems[intContIndex]["ContainerID"]), dvContainersAsItems[intContIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContIndex]["HireRate"]), 0, 0, Convert.ToInt32(dvContainerBarcodes[intContRow]["ContainerID"]), 0);
                                    dvContainersAsItems[intContIndex]["DateOut"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["InContainerID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvContainersAsItems[intContIndex]["EmployeeName"].ToString() != " ")
                                        strLastWith = dvContainersAsItems[intContIndex]["EmployeeName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["FullJobName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["FullJobName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["ContainerName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["ContainerName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["ContractorName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["ContractorName"].ToString();
                                    else
                                        strLastWith = "Unknown";

                                    // The fallback chain here uses ContainerName, and an
                                    // EmployeeName of exactly one space is passed over. All
                                    // current holder IDs, blank ones as 0, go to
                                    // combos.ContainerHistory before the item is moved into this
                                    // container.
                                    addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContIndex]["DateOut"]), dvContainersAsItems[intContIndex]["ContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["ContainerID"]), dvContainersAsItems[intContIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContIndex]["HireRate"]), dvContainersAsItems[intContIndex]["JobID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["JobID"].ToString()), dvContainersAsItems[intContIndex]["EmployeeID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["EmployeeID"].ToString()), dvContainersAsItems[intContIndex]["InContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["InContainerID"].ToString()), dvContainersAsItems[intContIndex]["ContractorID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["ContractorID"].ToString()));
                                    dvContainersAsItems[intContIndex]["JobID"] = System.DBNull.Value;
                                    // Reassignment: the item now sits in this container through
                                    // InContainerID, with job, contractor and employee cleared and
                                    // dt as both the end and the start time.
                                    dvContainersAsItems[intContIndex]["InContainerID"] = dvContainerBarcodes[intContRow]["ContainerID"];
                                    dvContainersAsItems[intContIndex]["ContractorID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["EmployeeID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["LastDateReturned"] = dt;
                                    dvContainersAsItems[intContIndex]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                dvContainersAsItems[intContIndex]["JobID"] = System.DBNull.Value;
                                // Not out: the item is placed in this container and marked out at
                                // dt, with no history row.
                                dvContainersAsItems[intContIndex]["InContainerID"] = dvContainerBarcodes[intContRow]["ContainerID"];
                                dvContainersAsItems[intContIndex]["ContractorID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["EmployeeID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            DataRow row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Container";
                            su.ScanErrorsTable.Rows.Add(row); //all of these need to be routed to the issue form
                            bReturnValue = false;
                        }
                        break;
                    case "S": //Equipment set barcode
                        // The container ID goes in the third argument; doEquipmentSetIssue then
                        // also adds the set's HireRate and Weight, times the signed quantity, to
                        // this container's own row among containers as items.
                        if (!doEquipmentSetIssue(0, 0, Convert.ToInt32(dvContainerBarcodes[intContRow]["ContainerID"]), 0, dvContainerBarcodes[intContRow]["ContainerName"].ToString(), strLocation, strBarcode, intQty, dt, bIsIssue))
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment set";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                    default: //This is a piece of equipment
                        int intRow = dvEquipmentLocations.Find(strBarcode);

                        if (intRow != -1)
                        {
                            if (dvEquipmentLocations[intRow]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                            {
                                int intContID;
                                // A blank ContainerID becomes 0, so equipment out to any holder
                                // other than a container goes to reassignment.
                                if (dvEquipmentLocations[intRow]["ContainerID"].ToString().Length == 0)
                                    intContID = 0;
                                else
                                    intContID = Convert.ToInt32(dvEquipmentLocations[intRow]["ContainerID"]);

                                if (intContID == Convert.ToInt32(dvContainerBarcodes[intContRow]["ContainerID"])) //if still with the same container then return it
                                {
                                    strLastWith = dvContainerBarcodes[intContRow]["ContainerName"].ToString();
                                    // Return to the same container: history from DateOut to dt
                                    // with the container in the fifth argument, and then every
                                    // holder column and DateOut are cleared.
                                    addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), Convert.ToInt32(dvContainerBarcodes[intContRow]["ContainerID"]), 0, 0, 0, 0, 0);
                                    dvEquipmentLocations[intRow]["DateOut"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvEquipmentLocations[intRow]["EmployeeName"].ToString() != " ")
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["EmployeeName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["EmployeeID"]), 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["FullJobName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["FullJobName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["JobID"]), 0, 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContainerName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContainerName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContainerID"]), 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContractorName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContractorName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContractorID"]));
                                    }
                                    else
                                    {
                                        strLastWith = "Unknown";
                                    }
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    // Reassignment into this container: ContainerID is set from
                                    // its text form, the other holders are cleared, and dt bounds
                                    // both periods.
                                    dvEquipmentLocations[intRow]["ContainerID"] = dvContainerBarcodes[intContRow]["ContainerID"].ToString();
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                    dvEquipmentLocations[intRow]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                // Not out: the equipment is placed in this container at dt without
                                // a history row.
                                dvEquipmentLocations[intRow]["ContainerID"] = dvContainerBarcodes[intContRow]["ContainerID"].ToString();
                                dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                }
            }
            return bReturnValue;
        }

        /// <summary>
        /// Follows the same flow as EmpTransaction, with a contractor found by a location barcode
        /// ending in N as the holder. The match tests use ContractorID for both container items and
        /// equipment.
        /// </summary>
        private bool ContractorTransaction(string strLocation, string strBarcode, DateTime dt, int intQty, bool bIsIssue)
        {
            string strLastWith;
            bool bReturnValue = true;
            // Unknown contractor barcode: one error row typed Contractor is added and the item is
            // not looked up.
            int intContractorRow = dvContractorBarcodes.Find(strLocation);

            if (intContractorRow == -1)
            {
                DataRow row;
                row = su.ScanErrorsTable.NewRow();
                row["Barcode"] = strLocation;
                row["Type"] = "Contractor";
                su.ScanErrorsTable.Rows.Add(row);
                bReturnValue = false;
            }
            else
            {
                switch (strBarcode.Substring(strBarcode.Length - 1, 1))
                {
                    case "C": //This is a container piece of equipment
                        //Is it currently operating as a piece of equipment going through here?
                        int intContIndex = dvContainersAsItems.Find(strBarcode);

                        if (intContIndex != -1)
                        {
                            if (dvContainersAsItems[intContIndex]["DateOut"].ToString().Length > 0) //if date out has a value then it is out otherwise it would be blank
                            {
                                // ContractorID is compared as text; a container item out with no
                                // contractor gives an empty string and is reassigned.
                                if (dvContainersAsItems[intContIndex]["ContractorID"].ToString() == dvContractorBarcodes[intContractorRow]["ContractorID"].ToString())
                                {
                                    strLastWith = dvContractorBarcodes[intContractorRow]["ContractorName"].ToString();
                                    // Return from this contractor: a history row with the item's
                                    // ContainerID in the fifth argument and the contractor ID in
                                    // the tenth, and then only DateOut and ContractorID are
                                    // cleared.
                                    addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContIndex]["DateOut"]), Convert.ToInt32(dvContainersAsItems[intContIndex]["ContainerID"]), dvContainersAsItems[intContIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContIndex]["HireRate"]), 0, 0, 0, Convert.ToInt32(dvContractorBarcodes[intContractorRow]["ContractorID"]));
                                    dvContainersAsItems[intContIndex]["DateOut"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["ContractorID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvContainersAsItems[intContIndex]["EmployeeName"].ToString() != " ")
                                        strLastWith = dvContainersAsItems[intContIndex]["EmployeeName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["FullJobName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["FullJobName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["ContainerName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["ContainerName"].ToString();
                                    else if (dvContainersAsItems[intContIndex]["ContractorName"].ToString().Length > 0)
                                        strLastWith = dvContainersAsItems[intContIndex]["ContractorName"].ToString();
                                    else
                                        strLastWith = "Unknown";

                                    addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intContIndex]["DateOut"]), dvContainersAsItems[intContIndex]["ContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["ContainerID"]), dvContainersAsItems[intContIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intContIndex]["HireRate"]), dvContainersAsItems[intContIndex]["JobID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["JobID"].ToString()), dvContainersAsItems[intContIndex]["EmployeeID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["EmployeeID"].ToString()), dvContainersAsItems[intContIndex]["InContainerID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["InContainerID"].ToString()), dvContainersAsItems[intContIndex]["ContractorID"].ToString().Length == 0 ? 0 : Convert.ToInt32(dvContainersAsItems[intContIndex]["ContractorID"].ToString()));
                                    dvContainersAsItems[intContIndex]["JobID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["InContainerID"] = System.DBNull.Value;
                                    // Reassignment to this contractor after the previous period is
                                    // saved with all its holder IDs; dt ends the old period and
                                    // starts the new one.
                                    dvContainersAsItems[intContIndex]["ContractorID"] = dvContractorBarcodes[intContractorRow]["ContractorID"];
                                    dvContainersAsItems[intContIndex]["EmployeeID"] = System.DBNull.Value;
                                    dvContainersAsItems[intContIndex]["LastDateReturned"] = dt;
                                    dvContainersAsItems[intContIndex]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                // Not out: issue to this contractor at dt, with no history row.
                                dvContainersAsItems[intContIndex]["JobID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["InContainerID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["ContractorID"] = dvContractorBarcodes[intContractorRow]["ContractorID"];
                                dvContainersAsItems[intContIndex]["EmployeeID"] = System.DBNull.Value;
                                dvContainersAsItems[intContIndex]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            DataRow row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Container";
                            su.ScanErrorsTable.Rows.Add(row); //all of these need to be routed to the issue form
                            bReturnValue = false;
                        }
                        break;
                    case "S": //Equipment set barcode
                        // The contractor ID goes in the fourth argument, the last one
                        // doEquipmentSetIssue checks; the error row here is typed Equipment.
                        if (!doEquipmentSetIssue(0, 0, 0, Convert.ToInt32(dvContractorBarcodes[intContractorRow]["ContractorID"]), dvContractorBarcodes[intContractorRow]["ContractorName"].ToString(), strLocation, strBarcode, intQty, dt, bIsIssue))
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                    default: //This is a piece of equipment
                        int intRow = dvEquipmentLocations.Find(strBarcode);

                        if (intRow != -1)
                        {
                            if (dvEquipmentLocations[intRow]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                            {
                                int intConID;
                                // A blank ContractorID becomes 0 for the match, so equipment held
                                // by any other kind of holder is reassigned.
                                if (dvEquipmentLocations[intRow]["ContractorID"].ToString().Length == 0)
                                    intConID = 0;
                                else
                                    intConID = Convert.ToInt32(dvEquipmentLocations[intRow]["ContractorID"]);

                                if (intConID == Convert.ToInt32(dvContractorBarcodes[intContractorRow]["ContractorID"])) //if still with the same contractor then return it
                                {
                                    strLastWith = dvContractorBarcodes[intContractorRow]["ContractorName"].ToString();
                                    // Return from the same contractor: history from DateOut to dt
                                    // with the contractor in the tenth argument, and then every
                                    // holder column and DateOut are cleared.
                                    addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvContractorBarcodes[intContractorRow]["ContractorID"]));
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["DateOut"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                }
                                else
                                {
                                    //need to get the job this high rate issue was with
                                    if (dvEquipmentLocations[intRow]["EmployeeName"].ToString() != " ")
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["EmployeeName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["EmployeeID"]), 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["FullJobName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["FullJobName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["JobID"]), 0, 0, 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContainerName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContainerName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContainerID"]), 0);
                                    }
                                    else if (dvEquipmentLocations[intRow]["ContractorName"].ToString().Length > 0)
                                    {
                                        strLastWith = dvEquipmentLocations[intRow]["ContractorName"].ToString();
                                        addHistory(strLastWith, Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intRow]["ContractorID"]));
                                    }
                                    else
                                    {
                                        strLastWith = "Unknown";
                                    }
                                    dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                    dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                    // Reassignment to this contractor, with ContractorID set from
                                    // its text form; the other holder IDs are cleared, and dt
                                    // closes the old period and opens the new one.
                                    dvEquipmentLocations[intRow]["ContractorID"] = dvContractorBarcodes[intContractorRow]["ContractorID"].ToString();
                                    dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                                    dvEquipmentLocations[intRow]["DateOut"] = dt;
                                }
                            }
                            else
                            {
                                // Not out: issue to this contractor at dt without a history row.
                                dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                                dvEquipmentLocations[intRow]["ContractorID"] = dvContractorBarcodes[intContractorRow]["ContractorID"].ToString();
                                dvEquipmentLocations[intRow]["DateOut"] = dt;
                            }
                        }
                        else
                        {
                            DataRow row;
                            row = su.ScanErrorsTable.NewRow();
                            row["Barcode"] = strBarcode;
                            row["Type"] = "Equipment";
                            su.ScanErrorsTable.Rows.Add(row);
                            bReturnValue = false;
                        }
                        break;
                }
            }
            return bReturnValue;
        }

        /// <summary>
        /// Takes a container item or a piece of equipment out of service for one of the codes
        /// 99999996, 99999997 or 99999998. If the item is out, its current period is closed in
        /// history under the first holder found, and LastWith and LastDateReturned are stamped. For
        /// any item found, the holder IDs and DateOut are then cleared, StatusID is set from the
        /// code, and DateOutOfCommission becomes dt.
        /// </summary>
        private bool ItemOOSTransaction(string strLocation, string strBarcode, DateTime dt)
        {
            int intContainerID;
            string strLastWith = string.Empty;
            bool bReturnValue = true;
            int intIndex;
            DataRow row;

            if (strBarcode.Substring(strBarcode.Length - 1, 1) == "C") //This is a container out of service transaction
            {
                intIndex = dvContainersAsItems.Find(strBarcode);
                if (intIndex != -1)
                {
                    // ContainerID is read before the out check, and the container's own ID goes in
                    // the fifth argument of every history row below.
                    intContainerID = Convert.ToInt32(dvContainersAsItems[intIndex]["ContainerID"]);
                    if (dvContainersAsItems[intIndex]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                    {
                        // The holder order here is employee, job, contractor, container, and an
                        // employee name counts only when it is longer than one character, so a
                        // single-space name is passed over.
                        if (dvContainersAsItems[intIndex]["EmployeeName"].ToString().Length > 1)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["EmployeeName"].ToString();
                            addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), 0, Convert.ToInt32(dvContainersAsItems[intIndex]["EmployeeID"]), 0, 0);
                        }
                        else if (dvContainersAsItems[intIndex]["FullJobName"].ToString().Length > 0)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["FullJobName"].ToString();
                            addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), Convert.ToInt32(dvContainersAsItems[intIndex]["JobID"]), 0, 0, 0);
                        }
                        else if (dvContainersAsItems[intIndex]["ContractorName"].ToString().Length > 0)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["ContractorName"].ToString();
                            addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), 0, 0, 0, Convert.ToInt32(dvContainersAsItems[intIndex]["ContractorID"]));
                        }
                        else if (dvContainersAsItems[intIndex]["ContainerName"].ToString().Length > 0)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["ContainerName"].ToString();
                            // A container holder is recorded in the ninth argument, InContainerID,
                            // the column a container item uses for the container that holds it.
                            addHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), 0, 0, Convert.ToInt32(dvContainersAsItems[intIndex]["InContainerID"]), 0);

                        }
                        else
                        {
                            // No holder name: LastWith becomes Unknown and no history row is
                            // written, but the clearing below still runs.
                            strLastWith = "Unknown";
                        }
                        dvContainersAsItems[intIndex]["LastDateReturned"] = dt;
                        dvContainersAsItems[intIndex]["LastWith"] = strLastWith;
                    }
                    // These resets run whether or not the item was out, so an item that is not out
                    // is simply given the new StatusID and DateOutOfCommission.
                    dvContainersAsItems[intIndex]["InContainerID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["JobID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["EmployeeID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["ContractorID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["DateOut"] = System.DBNull.Value;
                    // Each of the three codes sets its own StatusID; default is reached by
                    // 99999998, the only other code ProcessScanData sends here.
                    switch (strLocation)
                    {
                        case "99999996":
                            dvContainersAsItems[intIndex]["StatusID"] = 4;
                            break;
                        case "99999997":
                            dvContainersAsItems[intIndex]["StatusID"] = 5;
                            break;
                        default :
                            dvContainersAsItems[intIndex]["StatusID"] = 2;
                            break;
                    }
                    // DateOutOfCommission takes dt, the scan or batch date, and ItemRTSTransaction
                    // clears it again.
                    dvContainersAsItems[intIndex]["DateOutOfCommission"] = dt;
                }
                else
                {
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Container";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }
            else
            {
                // Any barcode not ending in C is looked up as equipment. The steps mirror the
                // container branch, with the holder order employee, job, container, contractor.
                intIndex = dvEquipmentLocations.Find(strBarcode);

                if (intIndex != -1)
                {
                    // EquipmentID is read once and reused as the item ID in each history row
                    // below.
                    int intTemporaryEquipmentID = Convert.ToInt32(dvEquipmentLocations[intIndex]["EquipmentID"]);
                    if (dvEquipmentLocations[intIndex]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                    {
                        if (dvEquipmentLocations[intIndex]["EmployeeName"].ToString().Length > 1)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["EmployeeName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["EmployeeID"]), 0, 0);
                        }
                        else if (dvEquipmentLocations[intIndex]["FullJobName"].ToString().Length > 0)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["FullJobName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["JobID"]), 0, 0, 0);
                        }
                        else if (dvEquipmentLocations[intIndex]["ContainerName"].ToString().Length > 0)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["ContainerName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["ContainerID"]), 0); 
                        }
                        else if (dvEquipmentLocations[intIndex]["ContractorName"].ToString().Length > 0)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["ContractorName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["ContractorID"]));
                        }
                        else
                        {
                            strLastWith = "Unknown";
                        }
                        dvEquipmentLocations[intIndex]["LastDateReturned"] = dt;
                        dvEquipmentLocations[intIndex]["LastWith"] = strLastWith;
                    }
                    dvEquipmentLocations[intIndex]["JobID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["EmployeeID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["ContainerID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["ContractorID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["DateOut"] = System.DBNull.Value;
                    // The same three codes choose the same three StatusID values as in the
                    // container branch.
                    switch (strLocation)
                    {
                        case "99999996":
                            dvEquipmentLocations[intIndex]["StatusID"] = 4;
                            break;
                        case "99999997":
                            dvEquipmentLocations[intIndex]["StatusID"] = 5;
                            break;
                        default :
                            dvEquipmentLocations[intIndex]["StatusID"] = 2;
                            break;

                     }
                    dvEquipmentLocations[intIndex]["DateOutOfCommission"] = dt;
                }
                else
                {
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Equipment";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }

            return bReturnValue;
        }

        /// <summary>
        /// Puts an item back into service by resetting StatusID and clearing DateOutOfCommission;
        /// holders, DateOut and history are not touched. Container items and equipment receive
        /// different StatusID values, 2 and 1, and an unknown barcode gives an error row of the
        /// matching type.
        /// </summary>
        private bool ItemRTSTransaction(string strBarcode)
        {
            bool bReturnValue = true;
            int intIndex;
            DataRow row;

            if (strBarcode.Substring(strBarcode.Length - 1, 1) == "C") //This is a container return to service transaction
            {
                intIndex = dvContainersAsItems.Find(strBarcode);

                if (intIndex != -1)
                {
                    dvContainersAsItems[intIndex]["StatusID"] = 2;
                    dvContainersAsItems[intIndex]["DateOutOfCommission"] = System.DBNull.Value;
                }
                else
                {
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Container";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }
            else
            {
                intIndex = dvEquipmentLocations.Find(strBarcode);

                if (intIndex != -1)
                {
                    dvEquipmentLocations[intIndex]["StatusID"] = 1;
                    dvEquipmentLocations[intIndex]["DateOutOfCommission"] = System.DBNull.Value;
                }
                else
                {
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Equipment";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }
            return bReturnValue;
        }

        /// <summary>
        /// Brings an item back to store. If the item is out, its period is closed in history under
        /// the first holder found, and LastWith and LastDateReturned are stamped. For any item
        /// found, all holder IDs and DateOut are then cleared, while StatusID and Location are left
        /// as they are. Container items write their history through addContainerHistory, and
        /// equipment through addHistory.
        /// </summary>
        private bool ItemRTStoreTransaction(string strBarcode, DateTime dt)
        {
            int intContainerID;
            string strLastWith = string.Empty;
            bool bReturnValue = true;
            int intIndex;
            DataRow row;

            if (strBarcode.Substring(strBarcode.Length - 1, 1) == "C") //This is a container return to store transaction
            {
                intIndex = dvContainersAsItems.Find(strBarcode);
                if (intIndex != -1)
                {
                    intContainerID = Convert.ToInt32(dvContainersAsItems[intIndex]["ContainerID"]);
                    if (dvContainersAsItems[intIndex]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                    {
                        // The holder order for container items is employee, job, contractor,
                        // container, and a name of one character or fewer does not count as an
                        // employee.
                        if (dvContainersAsItems[intIndex]["EmployeeName"].ToString().Length > 1)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["EmployeeName"].ToString();
                            addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), 0, Convert.ToInt32(dvContainersAsItems[intIndex]["EmployeeID"]), 0, 0);
                        }
                        else if (dvContainersAsItems[intIndex]["FullJobName"].ToString().Length > 0)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["FullJobName"].ToString();
                            addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), Convert.ToInt32(dvContainersAsItems[intIndex]["JobID"]), 0, 0, 0);
                        }
                        else if (dvContainersAsItems[intIndex]["ContractorName"].ToString().Length > 0)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["ContractorName"].ToString();
                            addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), 0, 0, 0, Convert.ToInt32(dvContainersAsItems[intIndex]["ContractorID"]));
                        }
                        else if (dvContainersAsItems[intIndex]["ContainerName"].ToString().Length > 0)
                        {
                            strLastWith = dvContainersAsItems[intIndex]["ContainerName"].ToString();
                            addContainerHistory(strLastWith, 0, dt, Convert.ToDateTime(dvContainersAsItems[intIndex]["DateOut"]), intContainerID, dvContainersAsItems[intIndex]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intIndex]["HireRate"]), 0, 0, Convert.ToInt32(dvContainersAsItems[intIndex]["InContainerID"]), 0);
                        }
                        else
                        {
                            // No holder name: LastWith is set to Unknown and no history row is
                            // written.
                            strLastWith = "Unknown";
                        }
                        dvContainersAsItems[intIndex]["LastDateReturned"] = dt;
                        dvContainersAsItems[intIndex]["LastWith"] = strLastWith;
                    }
                    // These resets run for any container found, whether or not it was out, so
                    // holder IDs still set on a container that is not out are cleared too.
                    dvContainersAsItems[intIndex]["InContainerID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["JobID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["EmployeeID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["ContractorID"] = System.DBNull.Value;
                    dvContainersAsItems[intIndex]["DateOut"] = System.DBNull.Value;
                }
                else
                {
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Container";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }
            else
            {
                intIndex = dvEquipmentLocations.Find(strBarcode);

                if (intIndex != -1)
                {
                    // Equipment follows the same steps, with the holder order employee, job,
                    // container, contractor and history written through addHistory.
                    int intTemporaryEquipmentID = Convert.ToInt32(dvEquipmentLocations[intIndex]["EquipmentID"]);
                    if (dvEquipmentLocations[intIndex]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                    {
                        if (dvEquipmentLocations[intIndex]["EmployeeName"].ToString().Length > 1)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["EmployeeName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["EmployeeID"]), 0, 0);
                        }
                        else if (dvEquipmentLocations[intIndex]["FullJobName"].ToString().Length > 0)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["FullJobName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["JobID"]), 0, 0, 0);
                        }
                        else if (dvEquipmentLocations[intIndex]["ContainerName"].ToString().Length > 0)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["ContainerName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["ContainerID"]), 0);
                        }
                        else if (dvEquipmentLocations[intIndex]["ContractorName"].ToString().Length > 0)
                        {
                            strLastWith = dvEquipmentLocations[intIndex]["ContractorName"].ToString();
                            addHistory(strLastWith, intTemporaryEquipmentID, dt, Convert.ToDateTime(dvEquipmentLocations[intIndex]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvEquipmentLocations[intIndex]["ContractorID"]));
                        }
                        else
                        {
                            strLastWith = "Unknown";
                        }
                        dvEquipmentLocations[intIndex]["LastDateReturned"] = dt;
                        dvEquipmentLocations[intIndex]["LastWith"] = strLastWith;
                    }
                    // As for containers, holders and DateOut are cleared for any equipment found,
                    // out or not.
                    dvEquipmentLocations[intIndex]["JobID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["EmployeeID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["ContainerID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["ContractorID"] = System.DBNull.Value;
                    dvEquipmentLocations[intIndex]["DateOut"] = System.DBNull.Value;
                }
                else
                {
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Equipment";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }

            return bReturnValue;
        }

        /// <summary>
        /// Adds one row to su.EquipmentSetIssuesTable for a set barcode and moves that set's
        /// QtyInStock, returning false only when the barcode is not in dvEquipmentSetBarcodes. The
        /// holder is the first of JobID, EmployeeID, ContainerID and ContractorID that is positive;
        /// the callers pass the other three as 0. A return is stored as a negative QtyIssued, the
        /// same as for consumables.
        /// </summary>
        private bool doEquipmentSetIssue(int JobID, int EmployeeID, int ContainerID, int ContractorID, string strName, string strLocation, string strBarcode, int intQty, DateTime dt, bool bIsIssue)
        {
            bool bReturnValue = false;
            DataRow row;

            int intRow = dvEquipmentSetBarcodes.Find(strBarcode);
            if (intRow != -1)
            {
                row = su.EquipmentSetIssuesTable.NewRow();
                row["EquipmentSetID"] = dvEquipmentSetBarcodes[intRow]["EquipmentSetID"];	
                if (JobID > 0)
                    row["JobID"] = JobID;
                else if (EmployeeID > 0)
                    row["EmployeeID"] = EmployeeID;
                else if (ContainerID > 0)
                {
                    row["ContainerID"] = ContainerID;
                    // To find the holding container by ID, the view is sorted by ContainerID for
                    // the Find and the two edits, and then set back to Barcode. Without that
                    // reset, later Find calls with a barcode on this view in the same batch would
                    // be matched against ContainerID.
                    dvContainersAsItems.Sort = "ContainerID";
                    int intRow2 = dvContainersAsItems.Find(ContainerID);
                    // A holding container that is not among containers as items is passed over
                    // without an error, and the issue row is still added.
                    if (intRow2 != -1)
                    {
                        // A signed quantity lets one formula serve both directions. With the
                        // container at HireRate 10, a set HireRate of 2.5 and a quantity of 2, an
                        // issue gives 15 and a return gives 5; Weight moves the same way, and
                        // blank values count as 0.
                        int intSignedQty = bIsIssue ? intQty : intQty * -1;
                        dvContainersAsItems[intRow2]["HireRate"] = (dvContainersAsItems[intRow2]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intRow2]["HireRate"])) + (dvEquipmentSetBarcodes[intRow]["HireRate"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvEquipmentSetBarcodes[intRow]["HireRate"])) * intSignedQty;
                        dvContainersAsItems[intRow2]["Weight"] = (dvContainersAsItems[intRow2]["Weight"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvContainersAsItems[intRow2]["Weight"])) + (dvEquipmentSetBarcodes[intRow]["Weight"].ToString().Length == 0 ? 0 : Convert.ToSingle(dvEquipmentSetBarcodes[intRow]["Weight"])) * intSignedQty;
                    }
                    dvContainersAsItems.Sort = "Barcode";
                }
                else if (ContractorID > 0)
                    row["ContractorID"] = ContractorID;

                // Cost and HireRate are copied as they are, while a blank Weight is replaced by 0.
                row["Cost"] = dvEquipmentSetBarcodes[intRow]["Cost"];
                row["HireRate"] = dvEquipmentSetBarcodes[intRow]["HireRate"];
                row["Weight"] = dvEquipmentSetBarcodes[intRow]["Weight"].ToString().Length == 0 ? 0 : dvEquipmentSetBarcodes[intRow]["Weight"];
                row["IssueDate"] = dt;
                if (bIsIssue)
                    row["QtyIssued"] = intQty;
                else
                    row["QtyIssued"] = intQty * -1;

                su.EquipmentSetIssuesTable.Rows.Add(row);

                // Stock moves opposite to the issue: with 5 sets in stock, issuing 2 leaves 3 and
                // returning 2 gives 7.
                if (bIsIssue)
                    dvEquipmentSetBarcodes[intRow]["QtyInStock"] = Convert.ToInt32(dvEquipmentSetBarcodes[intRow]["QtyInStock"]) - intQty;
                else
                    dvEquipmentSetBarcodes[intRow]["QtyInStock"] = Convert.ToInt32(dvEquipmentSetBarcodes[intRow]["QtyInStock"]) + intQty;

                bReturnValue = true;
            }
            else
            {
                // Nothing has been changed at this point; the caller adds the error row.
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Moves one piece of equipment to a store location. The location has to be a Barcode in
        /// dvLocations and the item a Barcode in dvEquipmentLocations; otherwise an error row
        /// naming the item barcode is added. If the item is out, its period is closed in history
        /// under the first holder ID set, in the order employee, job, container, contractor, and
        /// its holder columns and DateOut are cleared. Location is then set to strLocation and
        /// su.UpdateEquipment is called straight away.
        /// </summary>
        private bool TransferToStoreTransaction(string strLocation, string strBarcode, DateTime dt)
        {
            bool bReturnValue = true;

            // Both Transfer scans and the 99999992 code arrive here, so strLocation is either the
            // scanned store barcode or 99999992 itself.
            int intRow = dvLocations.Find(strLocation); //is it a valid location at least
            if (intRow != -1)
            {
                //need to update the equipment record to show that it is transferred
                intRow = dvEquipmentLocations.Find(strBarcode);
                // Only dvEquipmentLocations is searched, so a container item's barcode ending in C
                // is reported as an Equipment error unless it is also found there.
                if (intRow != -1)
                {
                    //need to do a rehire for date that item was issued - but only if the item was out
                    if (dvEquipmentLocations[intRow]["DateOut"].ToString().Length > 0) //if the date out exists then the equipment is still with people
                    {
                        //just need to determine what type of issue it was.
                        if (dvEquipmentLocations[intRow]["EmployeeID"].ToString().Length != 0)
                        {
                            // The employee view is re-sorted by EmployeeID so the holder can be
                            // found from the ID on the equipment row, and is set back to Barcode
                            // afterwards so later location lookups by barcode still work. The same
                            // pattern repeats for jobs, containers and contractors below.
                            dvEmployeeBarcodes.Sort = "EmployeeID";
                            int intEmpRow = dvEmployeeBarcodes.Find(Convert.ToInt32(dvEquipmentLocations[intRow]["EmployeeID"]));
                            // If the ID has no matching row, no history is written and LastWith is
                            // left alone, but the holder is still cleared below.
                            if (intEmpRow != -1)
                            {
                                // The return date here is the scan or batch date passed in.
                                addHistory(dvEmployeeBarcodes[intEmpRow]["EmployeeName"].ToString(), Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, Convert.ToInt32(dvEmployeeBarcodes[intEmpRow]["EmployeeID"]), 0, 0);
                                dvEquipmentLocations[intRow]["LastWith"] = dvEmployeeBarcodes[intEmpRow]["EmployeeName"].ToString();
                            }
                            dvEmployeeBarcodes.Sort = "Barcode";
                        }
                        else if (dvEquipmentLocations[intRow]["JobID"].ToString().Length != 0)
                        {
                            dvJobBarcodes.Sort = "JobID";
                            int intJobRow = dvJobBarcodes.Find(Convert.ToInt32(dvEquipmentLocations[intRow]["JobID"]));
                            if (intJobRow != -1)
                            {
                                // The job holder is recorded in the seventh argument with its
                                // FullJobName as LastWith.
                                addHistory(dvJobBarcodes[intJobRow]["FullJobName"].ToString(), Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, Convert.ToInt32(dvJobBarcodes[intJobRow]["JobID"]), 0, 0, 0);
                                dvEquipmentLocations[intRow]["LastWith"] = dvJobBarcodes[intJobRow]["FullJobName"].ToString();

                            }
                            dvJobBarcodes.Sort = "Barcode";
                        }
                        else if (dvEquipmentLocations[intRow]["ContainerID"].ToString().Length != 0)
                        {
                            dvContainerBarcodes.Sort = "ContainerID";
                            int intContRow = dvContainerBarcodes.Find(Convert.ToInt32(dvEquipmentLocations[intRow]["ContainerID"]));
                            if (intContRow != -1)
                            {
                                // A container holder is recorded in the ninth argument, the
                                // InContainerID slot, as in the reassignment chains of the
                                // transaction methods.
                                addHistory(dvContainerBarcodes[intContRow]["ContainerName"].ToString(), Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, Convert.ToInt32(dvContainerBarcodes[intContRow]["ContainerID"]), 0);
                                dvEquipmentLocations[intRow]["LastWith"] = dvContainerBarcodes[intContRow]["ContainerName"].ToString();
                            }
                            dvContainerBarcodes.Sort = "Barcode";
                        }
                        else if (dvEquipmentLocations[intRow]["ContractorID"].ToString().Length != 0)
                        {
                            dvContractorBarcodes.Sort = "ContractorID";
                            int intContractorRow = dvContractorBarcodes.Find(Convert.ToInt32(dvEquipmentLocations[intRow]["ContractorID"]));
                            if (intContractorRow != -1)
                            {
                                addHistory(dvContractorBarcodes[intContractorRow]["ContractorName"].ToString(), Convert.ToInt32(dvEquipmentLocations[intRow]["EquipmentID"]), dt, Convert.ToDateTime(dvEquipmentLocations[intRow]["DateOut"]), 0, 0, 0, 0, 0, Convert.ToInt32(dvContractorBarcodes[intContractorRow]["ContractorID"]));
                                dvEquipmentLocations[intRow]["LastWith"] = dvContractorBarcodes[intContractorRow]["ContractorName"].ToString();
                            }
                            dvContractorBarcodes.Sort = "Barcode";
                        }
                        // All four holder IDs are cleared, whichever one was found, and dt is
                        // stamped as LastDateReturned.
                        dvEquipmentLocations[intRow]["EmployeeID"] = System.DBNull.Value;
                        dvEquipmentLocations[intRow]["JobID"] = System.DBNull.Value;
                        dvEquipmentLocations[intRow]["ContainerID"] = System.DBNull.Value;
                        dvEquipmentLocations[intRow]["ContractorID"] = System.DBNull.Value;
                        dvEquipmentLocations[intRow]["DateOut"] = System.DBNull.Value;
                        dvEquipmentLocations[intRow]["LastDateReturned"] = dt;
                    }
                    // The location is set whether or not the item was out. An item that was out
                    // has its DateOut and holder columns cleared above.
                    dvEquipmentLocations[intRow]["Location"] = strLocation;

                    // Runs once per transferred item, in addition to the UpdateEquipment call at
                    // the end of ProcessScanData.
                    su.UpdateEquipment(ref strLocalError); //update this so that we can use the store locator function.
                }
                else
                {
                    DataRow row;
                    row = su.ScanErrorsTable.NewRow();
                    row["Barcode"] = strBarcode;
                    row["Type"] = "Equipment";
                    su.ScanErrorsTable.Rows.Add(row);
                    bReturnValue = false;
                }
            }
            else
            {
                // Unknown store location: the error row carries the item barcode, not the
                // location, typed Store Location.
                DataRow row;
                row = su.ScanErrorsTable.NewRow();
                row["Barcode"] = strBarcode;
                row["Type"] = "Store Location";
                su.ScanErrorsTable.Rows.Add(row);
                bReturnValue = false;
            }
            return bReturnValue;
        }

        /// <summary>
        /// Appends one row to su.HistoryTable for a closed period from dtDateOut to dt. Unused
        /// holder slots are written as 0 rather than DBNull, EquipmentID is 0 for container items,
        /// and Location comes from Globals.gblLocationID converted to an int.
        /// </summary>
        private void addHistory(string strLastWith, int intCurrentItemID, DateTime dt, DateTime dtDateOut, int intContainerID, float sngContainerHireRate, int intJobID, int intEmployeeID, int intinContainerID, int intContractorID)
        {
            //Do the update of the record
            DataRow myRow = su.HistoryTable.NewRow();
            // Post-decrement: this row gets the current value before the counter moves down, so
            // IDs run 0, -1, -2 within one instance.
            myRow["HistoryID"] = intHistoryID--;
            myRow["EquipmentID"] = intCurrentItemID;
            myRow["DateOut"] = dtDateOut;
            myRow["DateReturned"] = dt;
            myRow["LastWith"] = strLastWith;
            myRow["ContainerID"] = intContainerID;
            myRow["JobID"] = intJobID;
            myRow["EmployeeID"] = intEmployeeID;
            myRow["InContainerID"] = intinContainerID;
            myRow["ContractorID"] = intContractorID;
            // A hire rate is passed only for container items; equipment rows pass 0.
            myRow["ContainerHireRate"] = sngContainerHireRate;
            myRow["Location"] = Convert.ToInt32(Globals.gblLocationID);

            su.HistoryTable.Rows.Add(myRow);
        }

        /// <summary>
        /// Appends one row to combos.ContainerHistory for a container period from dtDateOut to dt,
        /// with the same holder slots as addHistory and 0 for any unused one. No EquipmentID is
        /// written, because the container is identified by ContainerID.
        /// </summary>
        private void addContainerHistory(string strLastWith, int intCurrentItemID, DateTime dt, DateTime dtDateOut, int intContainerID, float sngContainerHireRate, int intJobID, int intEmployeeID, int intinContainerID, int intContractorID)
        {
            //Do the update of the record
            DataRow myRow = combos.ContainerHistory.NewRow();
            // Pre-decrement: the counter moves first, so IDs run -1, -2, -3, kept apart from the
            // history counter.
            intContainerHistoryID--;
            myRow["HistoryID"] = intContainerHistoryID;
            myRow["ContainerID"] = intContainerID;
            myRow["DateOut"] = dtDateOut;
            myRow["DateReturned"] = dt;
            myRow["LastWith"] = strLastWith;
            myRow["EmployeeID"] = intEmployeeID;
            myRow["JobID"] = intJobID;
            myRow["ContractorID"] = intContractorID;
            myRow["InContainerID"] = intinContainerID;
            myRow["ContainerHireRate"] = sngContainerHireRate;
            // As in addHistory, Location comes from Globals.gblLocationID converted to an int.
            myRow["Location"] = Convert.ToInt32(Globals.gblLocationID);
            combos.ContainerHistory.Rows.Add(myRow);
        }
    }
}
