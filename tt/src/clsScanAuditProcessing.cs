using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using pelleria.com.au.globals;

using tt.BLL;

namespace tt
{
    /// <summary>
    /// Stock-take check of the records read from the terminal: each record is a job barcode and
    /// an equipment barcode scanned there. Each item is compared with the job the audit list
    /// (BLLScanUpload.EquipmentLocationsAuditTable) says it is with; items listed at an audited
    /// job but not scanned are missing. Nothing is written to the database: every finding is a
    /// row of su.ErrorTable (Barcode, Type), shown in the scan report when the batch is done.
    /// </summary>
    public class clsScanAuditProcessing
    {
        public const string strCorrect = "Where it should be";
        public const string strMisplaced = "Misplaced";
        public const string strMissing = "Missing";
        public const string strUnknownItem = "Unknown item";
        public const string strUnknownJob = "Unknown job";
        public const string strUnreadable = "Unreadable record";

        private BLLScanUpload su;

        public clsScanAuditProcessing(BLLScanUpload suIn, ref string strError)
        {
            su = suIn;
        }

        /// <summary>
        /// Checks every record and adds one report row per scan and per missing item. Returns
        /// true only when every item scanned is with its job and none is missing; strError stays
        /// empty, so the caller reports a false return as a processed upload with scan errors.
        /// </summary>
        public bool ProcessScanData(ArrayList strData, ref string strError)
        {
            bool bReturnValue = true;
            // Items and jobs are looked up by barcode.
            DataView dvEquipment = new DataView(su.EquipmentLocationsAuditTable, "", "Barcode", DataViewRowState.CurrentRows);
            DataView dvJobBarcodes = new DataView(su.JobBarcodesTable, "", "Barcode", DataViewRowState.CurrentRows);
            HashSet<string> scanned = new HashSet<string>();
            HashSet<string> auditedJobs = new HashSet<string>();

            foreach (object o in strData)
            {
                // Fields as clsScanProcessing.GetRecord reads them: location, then barcode.
                string[] strFields = o.ToString().Split();
                if (strFields.Length < 2)
                {
                    AddRow(o.ToString(), strUnreadable);
                    bReturnValue = false;
                    continue;
                }
                string strLocation = strFields[0];
                string strBarcode = strFields[1];
                if (Globals.gblboolStripLeadingZeros)
                {
                    strLocation = strLocation.TrimStart('0');
                    strBarcode = strBarcode.TrimStart('0');
                }
                // The barcodes the scan engine ignores are ignored here too.
                if (strBarcode == "0" || strBarcode == "99999999" || strBarcode == string.Empty || strLocation == string.Empty)
                    continue;

                int intJobRow = dvJobBarcodes.Find(strLocation);
                if (intJobRow == -1)
                {
                    AddRow(strLocation, strUnknownJob);
                    bReturnValue = false;
                    continue;
                }
                string strJobID = dvJobBarcodes[intJobRow]["JobID"].ToString();
                string strJobName = dvJobBarcodes[intJobRow]["FullJobName"].ToString();
                auditedJobs.Add(strJobID);
                scanned.Add(strBarcode);

                int intRow = dvEquipment.Find(strBarcode);
                if (intRow == -1)
                {
                    AddRow(strBarcode, strUnknownItem + " at " + strJobName);
                    bReturnValue = false;
                }
                else if (dvEquipment[intRow]["JobID"].ToString() == strJobID)
                {
                    AddRow(strBarcode, strCorrect + ": " + strJobName);
                }
                else
                {
                    AddRow(strBarcode, strMisplaced + ": at " + strJobName + ", should be " + Place(dvEquipment[intRow]));
                    bReturnValue = false;
                }
            }

            // Items listed at a job that was audited but not scanned anywhere.
            foreach (DataRowView item in dvEquipment)
            {
                string strJobID = item["JobID"].ToString();
                if (auditedJobs.Contains(strJobID) && !scanned.Contains(item["Barcode"].ToString()))
                {
                    AddRow(item["Barcode"].ToString(), strMissing + ": should be " + Place(item));
                    bReturnValue = false;
                }
            }

            if (su.ErrorTable.Rows.Count > 0)
            {
                frmrptScanErrors frmSE = new frmrptScanErrors(su.ErrorTable);
                frmSE.Text = "Audit Report";
                frmSE.Show();
            }
            return bReturnValue;
        }

        /// <summary>Where the audit list puts the item: with its job, employee, container or
        /// contractor, or in the store when it has none.</summary>
        private static string Place(DataRowView item)
        {
            if (item["JobID"].ToString().Length > 0)
                return "with " + item["FullJobName"];
            if (item["EmployeeID"].ToString().Length > 0)
                return "with " + item["EmployeeName"].ToString().Trim();
            if (item["ContainerID"].ToString().Length > 0)
                return "in " + item["ContainerName"];
            if (item["ContractorID"].ToString().Length > 0)
                return "with " + item["ContractorName"];
            return "in the store";
        }

        private void AddRow(string strBarcode, string strType)
        {
            DataRow row = su.ErrorTable.NewRow();
            row["Barcode"] = strBarcode;
            row["Type"] = strType;
            su.ErrorTable.Rows.Add(row);
        }
    }
}
