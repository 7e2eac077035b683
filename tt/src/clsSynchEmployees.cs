/*
 * Imports employee rows from a spreadsheet or text file chosen by the user and merges them into
 * the current employee list. Each imported row is matched by name against the list. A match gets
 * its details overwritten, and a row with no match is added under a new sequential ID. Employees
 * missing from the file can optionally be deleted before the changes are saved.
 */
using System;
using System.Windows.Forms;
using pelleria.com.au.utilities;
using System.Data;

namespace tt
{
    class clsSynchEmployees
    {
        /// <summary>
        /// Current, non-deleted employees, shared between SynchEmployees and SearchEmployees; it
        /// must be loaded before SearchEmployees runs.
        /// </summary>
        private DataView dvCurrentEmployees;
        /// <summary>
        /// Last employee ID handed out; each added row takes the next value.
        /// </summary>
        private int intNewID = 0;

        /// <summary>
        /// Holds the error text filled by the business layer, or "User Abort" when the dialog is
        /// cancelled.
        /// </summary>
        public string strError;
        /// <summary>
        /// Returns false on cancel or on a file with no rows, and true after the changes are saved.
        /// </summary>
        public bool SynchEmployees()
        {
            BLL.BLLEmployees MyBLL = new BLL.BLLEmployees(ref strError);
            dvCurrentEmployees = MyBLL.Employees;
            // Rows with a DeletedDate are left out, so they are neither matched nor deleted again.
            dvCurrentEmployees.RowFilter = "DeletedDate is null";
            dvCurrentEmployees.Sort = "LastName, Initials, FirstName";

            DataRowView drNew;

            DataTable dt;
            DataView dv;


            string[] arrSearch = new string[3];

            pelleria.com.au.Excel.clsExcel MyExcel = new pelleria.com.au.Excel.clsExcel();

            intNewID = pelleria.com.au.utilities.PELLERIAUtilities.GetLastID("GetMaxEmployeeID");
            // A negative result is treated as no existing IDs, so numbering starts at 1.
            if (intNewID < 0)
            {
                intNewID = 0;
            }

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = "c:\\";
            dlg.Filter =
                    "Excel/csv/txt files (*.xls;*.xlsx;*.csv;*.txt)|*.xls;*.xlsx;*.csv;*.txt|All files (*.*)|*.*";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] strFields = { "Salutation", "FirstName", "Initials", "LastName", "EmployeeNo","Position"  ,"MobileNo"};
                // The column names passed here are the ones read from each row below.
                dt = MyExcel.UploadExcel(dlg.FileName, strFields);
                
                
                // An empty file returns false without saving and without setting strError.
                if (dt.Rows.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Names are trimmed in place so the later Find on this table compares
                        // trimmed values.
                        dt.Rows[i]["LastName"] = dt.Rows[i]["LastName"].ToString().Trim();
                        dt.Rows[i]["Initials"] = dt.Rows[i]["Initials"].ToString().Trim();
                        dt.Rows[i]["FirstName"] = dt.Rows[i]["FirstName"].ToString().Trim();
                        // On a match, SearchEmployees has already updated the existing row, so
                        // only unmatched rows are added.
                        if (!SearchEmployees(dt.Rows[i]))
                        {
                            // IDs run on from the last one, e.g. last ID 40 with two new rows
                            // gives 41 and 42.
                            intNewID += 1;
                            drNew = dvCurrentEmployees.AddNew();
                            drNew["Salutation"] = dt.Rows[i]["Salutation"].ToString().Trim();
                            drNew["LastName"] = dt.Rows[i]["LastName"].ToString().Trim();
                            drNew["Initials"] = dt.Rows[i]["Initials"].ToString().Trim();
                            drNew["FirstName"] = dt.Rows[i]["FirstName"].ToString().Trim();
                            drNew["EmployeeNo"] = dt.Rows[i]["EmployeeNo"].ToString().Trim();
                            drNew["Position"] = dt.Rows[i]["Position"].ToString().Trim();
                            drNew["MobileNo"] = dt.Rows[i]["MobileNo"].ToString().Trim();
                            drNew["EmployeeID"] = intNewID;
                            // When set, the barcode is EmployeeNo cut to 8 characters:
                            // "1234567890" gives "12345678", while "1234" stays "1234". An empty
                            // EmployeeNo leaves BarcodeNo unset.
                            if (pelleria.com.au.globals.Globals.gblbMakeEmpNoBarcodeNoEmployeeImports )
                            {
                                if (dt.Rows[i]["EmployeeNo"].ToString().Trim().Length > 0)
                                {
                                    if (dt.Rows[i]["EmployeeNo"].ToString().Trim().Length > 8)
                                    {
                                        drNew["BarcodeNo"] = dt.Rows[i]["EmployeeNo"].ToString().Trim().Substring(0, 8);
                                    }
                                    else
                                    {
                                        drNew["BarcodeNo"] = dt.Rows[i]["EmployeeNo"].ToString().Trim();
                                    }
                                }
                            }
                            drNew.EndEdit();
                            
                        }
                    }
                    // Rows added above carry imported names, so they are always found and kept.
                    if (pelleria.com.au.globals.Globals.gblbDeleteMissingEmployeeImports)
                    {
                        // Load the loaded data set into a dataview and sort by last name, initials, first name.
                        dv = dt.DefaultView;
                        dv.Sort = "LastName, Initials, FirstName";
                        foreach (DataRowView MyRow in dvCurrentEmployees)
                        {
                            arrSearch[0] = MyRow["LastName"].ToString().Trim();
                            arrSearch[1] = MyRow["Initials"].ToString().Trim();
                            arrSearch[2] = MyRow["FirstName"].ToString().Trim();
                            // Find needs the view sorted on the same three columns, in the same
                            // order, as arrSearch.
                            if (dv.Find(arrSearch) == -1)
                            {
                                MyRow.Delete();
                            }

                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    return false;
                }

                // intNewID is passed by reference together with the Windows user name of the
                // caller.
                MyBLL.UpdateEmployees(ref intNewID, System.Security.Principal.WindowsIdentity.GetCurrent().Name);

                return true;
            }else {
                strError = "User Abort";
                return false;
            }
           
        }


        /// <summary>
        /// Matches an imported row to a current employee by its name. It returns true after copying
        /// the imported details onto the match, or false if no row matches.
        /// </summary>
        private bool SearchEmployees(DataRow dr)
        {
            // Joins the names with no separator, e.g. "Smith", "J", "John" gives "SmithJJohn".
            string strSearch = dr["LastName"].ToString().Trim() + dr["Initials"].ToString().Trim() + dr["FirstName"].ToString().Trim();
            foreach (DataRowView drv in dvCurrentEmployees)
            {
                // The match ignores case and scans the whole view for each imported row.
                if (strSearch.ToUpper() == (drv["LastName"].ToString() + drv["Initials"].ToString() + drv["FirstName"].ToString()).ToUpper())
                {
                    drv["Salutation"] = dr["Salutation"];
                    drv["MobileNo"] = dr["MobileNo"];
                    drv["Position"] = dr["Position"];
                    drv["EmployeeNo"] = dr["EmployeeNo"];
                    // Copies the stored spelling and case of the name back onto the imported row,
                    // so the later Find in SynchEmployees locates this employee.
                    dr["LastName"] = drv["LastName"].ToString().Trim();
                    dr["Initials"] = drv["Initials"].ToString().Trim();
                    dr["FirstName"] = drv["FirstName"].ToString().Trim();
                    // Same 8-character barcode rule as for new rows.
                    if (pelleria.com.au.globals.Globals.gblbMakeEmpNoBarcodeNoEmployeeImports)
                    {
                        if (dr["EmployeeNo"].ToString().Trim().Length > 0)
                        {
                            if (dr["EmployeeNo"].ToString().Trim().Length > 8)
                            {
                                drv["BarcodeNo"] = dr["EmployeeNo"].ToString().Trim().Substring(0, 8);
                            }
                            else
                            {
                                drv["BarcodeNo"] = dr["EmployeeNo"].ToString().Trim();
                            }
                        }
                    }

 
                    return true;
                }
            }
            return false;
        }
    }
}
