/*
 * Static helpers shared by the forms and data classes: string clean-up, path trimming, a beep, a
 * barcode-port prompt, form and grid helpers, a next-ID query and month-boundary dates.
 * DataGridViewFind and DataGridViewFindAgain work as a pair. The first searches from the top, and
 * the second continues from the current BindingSource position. Both move that position to the
 * hit, scroll the grid there and report the end through IsLastRecord. Both strip quotes and
 * backslashes with StripEscapeCharacters before comparing. GetLastID reads through the same
 * Globals provider and connection settings as the BLL classes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using pelleria.com.au.globals;
using tt;
using System.Text;

namespace pelleria.com.au.utilities
{
    class PELLERIAUtilities
    {
        /// <summary>
        /// Win32 Beep: frequency in hertz, duration in milliseconds.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool Beep(uint frequency, uint duration);

        public enum RGAaddExtraRow
        {
            addAll,
            addSelect,
            addNone
        }

        #region string validation

        /// <summary>
        /// Uses double.TryParse with the current culture. '12.5' and ' 3e2 ' pass, while an empty
        /// string or null gives false. Decimal and group separators follow the machine's regional
        /// settings.
        /// </summary>
        public static bool isNumeric(string str)
        {
            double result;
            return double.TryParse(str, out result);
        }
        #endregion

        public static void beep()
        {
            // Plays a 1000 Hz tone for 300 ms, and the call waits until the tone ends.
            Beep(1000,300);
        }

        /// <summary>
        /// Replaces the last segment of a backslash path with the version number. Example:
        /// 'C:\Data\App\1.0' with 2.5 gives 'C:\Data\App\2.5'. The version is formatted with the
        /// current culture. A path with no backslash past index 0 gives an empty string.
        /// </summary>
        public static string GetFixedCommonAppDataPath(string strCurrentPath, float sngVersion)
        {
            int intLastSlashPosition= strCurrentPath.LastIndexOf("\\");
            if (intLastSlashPosition < 1)
            {
                return string.Empty;
            }
            else
            {
                return strCurrentPath.Substring(0, intLastSlashPosition) + "\\" + sngVersion.ToString();
            }
            

        }

        /// <summary>
        /// Drops the last segment, accepting either slash: 'a/b\c' gives 'a/b'. With no separator
        /// past index 0 the result is an empty string.
        /// </summary>
        public static string GetFixedCommonAppDataPath(string strCurrentPath)
        {
            int intLastSlashPosition = strCurrentPath.LastIndexOfAny(new char[] { '\\', '/' });
            if (intLastSlashPosition < 1)
            {
                return string.Empty;
            }
            else
            {
                return strCurrentPath.Substring(0, intLastSlashPosition);
            }


        }

        //Fills a string with a number of spaces
        public static string space(int intLength)
        {
            // space(3) gives three spaces and space(0) an empty string; a negative length throws
            // from the StringBuilder constructor.
            StringBuilder strResult = new StringBuilder(intLength);
            strResult.Append(' ', intLength);
            return strResult.ToString();
        }

        /// <summary>
        /// Asks the user how the barcode reader is attached. On the serial choice it asks for a
        /// port and stores it in Globals.gblstrComPort, which this method reads back, trimmed, at
        /// its next run. Globals.gblstrComPort must be non-null on entry because it is trimmed
        /// first.
        /// </summary>
        public static bool FindReader()
        {
            bool bolFoundReader = false;
            string strSerialPort;

            strSerialPort = "COM" + Globals.gblstrComPort.Trim();
            if (strSerialPort != "COM0")
            {
            }

            // Not an HP terminal so search for the serial port number
            if (bolFoundReader == false)
            {
                // Find the serial port number the barcode keyboard wedge is on
                dlgBarcodeSelectPortType dlgType = new dlgBarcodeSelectPortType();
                dlgType.StartPosition = FormStartPosition.CenterParent;
                if (dlgType.ShowDialog() == DialogResult.OK)
                {
                    if (dlgType.RadTypeSerial.Checked == true)
                    {
                        dlgBarcodeGetPort dlgBarcodePort = new dlgBarcodeGetPort();
                        if (dlgBarcodePort.ShowDialog() == DialogResult.OK)
                        {
                            strSerialPort = "COM" + dlgBarcodePort.SerialPort;
                            Globals.gblstrComPort = dlgBarcodePort.SerialPort;
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("Click OK to try to find the reader or 'Cancel' to abort.", "Barcode Reader", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                        {
                            for (int i = 5; i < 128; i++)
                            {
                                string strPort = "Com" + i.ToString();
                            }

             
                        }
                    }

                }
            }
            return bolFoundReader;
        }

        /// <summary>
        /// 'A' gives 65; a character beyond ASCII gives its UTF-16 code, so 'é' gives 233.
        /// </summary>
        public static int asc(char ch)
        {   
            //returns ASCII numeric value of the given character
            return Convert.ToInt32(ch);
        }

        /// <summary>
        /// Visits only the form's direct children. Controls inside a disabled container are
        /// disabled with it, so a btnCancel stays usable only when it sits directly on the form.
        /// </summary>
        public static void disableAllFormControls(System.Windows.Forms.Form frm, bool bEnableCancel)
        {

            foreach (Control c in frm.Controls)
            {
                if (!(c.Name == "btnCancel"))
                {
                    c.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns the position, in the view's current sort and filter order, of the first row
        /// whose strIDName column converts to ID, or -1 if none does. Example: a view ordered with
        /// IDs 7, 3, 9 and ID 3 gives 1. The result indexes the view or a BindingSource over it,
        /// not the table's row order.
        /// </summary>
        public static int DataViewFindID(string strIDName, int ID ,DataView dv)
        { 
            int intCounter= 0;
            DataRowView dr = null;
            
            foreach(DataRowView dr_loopVariable in dv) 
            {       // For easier access and code understanding, copy into local
                dr = dr_loopVariable;
                if (Convert.ToInt32(dr[strIDName])== ID)
                {
                    return intCounter;
                }

                intCounter++;
            }

            return -1;
        }

        public static int GetLastID(string strID)
        {
             {
                string strErrorMessage;

                try
                {
                    string providerName = Globals.DataProvider;
                    DbProviderFactory dataFactory = DbProviderFactories.GetFactory(providerName);
                    using (DbConnection conn = dataFactory.CreateConnection())
                    {
                        conn.ConnectionString = Globals.strCurrentConnectionString;
                        DbCommand comm = dataFactory.CreateCommand();
                        comm.CommandText = strID;
                        comm.CommandType = CommandType.StoredProcedure;
                        comm.Connection = conn;

                        DbParameter param = dataFactory.CreateParameter();

                        param.DbType = DbType.String;
                        param.Direction = ParameterDirection.Input;
                        param.ParameterName = "@Location";
                        param.Value = Globals.gblLocationID;

                        comm.Parameters.Add(param);

                        DbDataAdapter myDataAdapter = dataFactory.CreateDataAdapter();


                        try
                        {
                            // Opened by hand because ExecuteScalar, unlike an adapter fill, does
                            // not open the connection itself.
                            conn.Open();
                            using (conn)
                            {
                                return (int)comm.ExecuteScalar();
                            }
                        }
                        catch (Exception ex)
                        {
                            strErrorMessage = ex.Message;
                            return -1;
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    strErrorMessage = ex.Message;
                    return -1;
                }
            }
        }

        #region Datagridview Find Logic

        /// <summary>
        /// Searches bs from its first item in the column shown at intSearchColumnIndex, ignoring
        /// case. IsExact false means a prefix match; true means a whole-value match. Example: with
        /// rows 'AB12' and 'XY', the non-exact text 'ab' stops at position 0. On a hit it leaves
        /// bs.Position there and scrolls the grid so that row is first displayed, which assumes
        /// grid row index equals binding position. It sets IsLastRecord when the hit is the last
        /// row. On a miss it returns to the first row with IsLastRecord true.
        /// </summary>
        public static bool DataGridViewFind(BindingSource bs, DataGridView dgv, int intSearchColumnIndex, string strTextToFind, bool IsExact, ref bool IsLastRecord)
        {
            string strFind = string.Empty;

            bs.Position = 0;

            string strDBColumnName = string.Empty; 

            strTextToFind = StripEscapeCharacters(strTextToFind);

            while (bs.Position < bs.Count)
            {
                // The bound property is looked up by exact, case-sensitive name, so the grid's
                // column name is translated. A name not found as a property falls back to
                // BarcodeNo.
                if (dgv.Columns[intSearchColumnIndex].Name == "BarcodeNo") //as dgv doesnt have "Barcode" column
                {
                    strDBColumnName = "BarCodeNo";
                }
                else
                {
                    strDBColumnName = dgv.Columns[intSearchColumnIndex].Name;
                    
                }

                if (bs.GetItemProperties(null)[strDBColumnName] == null)
                {
                    strDBColumnName = "BarcodeNo"; 
                }
        

                // Reads the bound item rather than the grid cell, so grid formatting plays no
                // part; DBNull reads as an empty string.
                strFind = Convert.ToString(bs.GetItemProperties(null)[strDBColumnName].GetValue(bs.Current));
                strFind = StripEscapeCharacters(strFind);
         
                if (IsExact == false)
                {
                    // A value shorter than the search text cannot start with it, so it is stepped
                    // over.
                    if (strFind.Length >= strTextToFind.Length) //To avoid substring error
                    {
                        if (strFind.Substring(0, strTextToFind.Length).ToUpper() == strTextToFind.ToUpper()) //Search found
                        {
                            dgv.FirstDisplayedScrollingRowIndex = bs.Position;

                            if (bs.Position == bs.Count - 1)
                            {
                                IsLastRecord = true;
                            }
                            else
                            {
                                IsLastRecord = false;
                            }

                            return true;
                        }
                        else
                        {
                            // Stops on the last row instead of moving past it.
                            if (bs.Position == bs.Count - 1)
                                break;

                            bs.Position = bs.Position + 1;
                        }
                    }
                    else
                    {
                        if (bs.Position == bs.Count - 1)
                            break;
                        bs.Position = bs.Position + 1;
                    }
                }
                else
                {

                    if (strFind.Length == strTextToFind.Length)
                    {
                        if (strFind.ToUpper() == strTextToFind.ToUpper()) //Search found
                        {
                            dgv.FirstDisplayedScrollingRowIndex = bs.Position;

                            if (bs.Position == bs.Count - 1)
                            {
                                IsLastRecord = true;
                            }
                            else
                            {
                                IsLastRecord = false;
                            }

                            return true;
                        }
                        else
                        {
                            if (bs.Position == bs.Count - 1)
                                break;

                            bs.Position = bs.Position + 1;
                        }
                    }
                    else
                    {
                        if (bs.Position == bs.Count - 1)
                            break;

                        bs.Position = bs.Position + 1;
                    }

                }
            }

            // Reached only on a miss; going back to the first row lets the next search start
            // fresh.
            if (bs.Position == bs.Count - 1)
            {
                bs.Position = 0;
                IsLastRecord = true;
            }

            return false; //consider as exact match not found
        }

        /// <summary>
        /// Continues from the item after the current one, with the same column, case and IsExact
        /// rules as DataGridViewFind. On a hit it moves the position and grid there and returns
        /// true. IsLastRecord then keeps what an earlier step set, which is false after any step
        /// forward. On a miss, or when started on the last row, it returns to the first row, sets
        /// IsLastRecord and returns false, so repeated calls wrap round.
        /// </summary>
        public static bool DataGridViewFindAgain(BindingSource bs, DataGridView dgv, int intSearchColumnIndex, string strTextToFind, bool IsExact, ref bool IsLastRecord)
        {
            string strFind;
            string strDBColumnName = string.Empty;
            bool bolFound = false;
            // Captured before stepping because the position stays within the list, so without this
            // flag the last row would be tested again.
            bool bolWasLast = bs.Position == bs.Count - 1;

            bs.Position = bs.Position + 1;

            strTextToFind = StripEscapeCharacters(strTextToFind);

            while (!bolWasLast && bs.Position < bs.Count)
            {
                if (dgv.Columns[intSearchColumnIndex].Name == "BarcodeNo") //as dgv doesnt have "Barcode" column
                {
                    strDBColumnName = "BarCodeNo";
                }
                else
                {
                    strDBColumnName = dgv.Columns[intSearchColumnIndex].Name;  
                   
                }

                if (bs.GetItemProperties(null)[strDBColumnName] == null)
                {
                    strDBColumnName = "BarcodeNo";
                }

                strFind = Convert.ToString(bs.GetItemProperties(null)[strDBColumnName].GetValue(bs.Current));
                strFind = StripEscapeCharacters(strFind);

                if (IsExact == false)
                {

                    if (strFind.Length >= strTextToFind.Length) //To avoid substring error
                    {
                        if (strFind.Substring(0, strTextToFind.Length).ToUpper() == strTextToFind.ToUpper()) //Search found
                        {
                            dgv.FirstDisplayedScrollingRowIndex = bs.Position;
                            bolFound = true;
                            break;
                        }
                        else
                        {

                            if (bs.Position == bs.Count - 1)
                            {
                                IsLastRecord = true;
                                break;
                            }
                            else
                            {
                                bs.Position = bs.Position + 1;
                                IsLastRecord = false;
                            }
                        }
                    }
                    else
                    {
                        if (bs.Position == bs.Count - 1)
                        {
                            IsLastRecord = true;
                            break;
                        }
                        else
                        {
                            IsLastRecord = false;
                            bs.Position = bs.Position + 1;
                        }
                    }
                }
                else
                {
                    if (strFind.Length == strTextToFind.Length)
                    {
                        // With equal lengths this substring is the whole value, making it a
                        // whole-value comparison.
                        if (strFind.Substring(0, strTextToFind.Length).ToUpper() == strTextToFind.ToUpper()) //Search found
                        {
                            dgv.FirstDisplayedScrollingRowIndex = bs.Position;
                            bolFound = true;
                            break;
                        }
                        else
                        {

                            if (bs.Position == bs.Count - 1)
                            {
                                IsLastRecord = true;
                                break;
                            }
                            else
                            {
                                bs.Position = bs.Position + 1;
                                IsLastRecord = false;
                            }
                        }
                    }
                    else
                    {
                        if (bs.Position == bs.Count - 1)
                        {
                            IsLastRecord = true;
                            break;
                        }
                        else
                        {
                            IsLastRecord = false;
                            bs.Position = bs.Position + 1;
                        }
                    }
                }
            }

            if (!bolFound)
            {
                bs.Position = 0;
                IsLastRecord = true;
                return false;
            }
            else
            {
                return true;
            }
        }

        // Under Mono a click on a row header selects the row without making it current, while the
        // lists act on the current row; the row clicked is made current here and stays selected.
        public static void DataGridViewRowHeaderMouseClick(object sender, MouseEventArgs e)
        {
            // sender must be the DataGridView this handler is attached to.
            DataGridView dgv = (DataGridView)sender;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
            {
                // Keeps the current column so only the row changes; with no current cell, the
                // first visible column is used.
                DataGridViewColumn col = dgv.CurrentCell != null ? dgv.Columns[dgv.CurrentCell.ColumnIndex] : dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                dgv.CurrentCell = dgv.Rows[hit.RowIndex].Cells[col.Index];
                dgv.Rows[hit.RowIndex].Selected = true;
            }
        }
        #endregion

        #region Remove Extra Spaces
        /// <summary>
        /// Collapses each run of spaces to one space and leaves every other character alone, so 'a
        /// b  c' gives 'a b c'. strPrevChar holds a space only right after one was kept, which is
        /// why a following space is dropped. A null strIn throws.
        /// </summary>
        public static string StripMultipleSpaces(string strIn )
        {
            int i;   
            string strPrevChar = string.Empty;
        
            StringBuilder sb = new StringBuilder();

            for (i = 0; i < strIn.Length; i++)
            {
                if (strIn.Substring(i, 1) != strPrevChar)
	            {
                    sb.Append(strIn.Substring(i, 1));
                    if (strIn.Substring(i, 1) == " ")           // flag the current character 
                    {
                        strPrevChar = " ";
                    }
                    else
                    {
                        strPrevChar = string.Empty;
                    }
                }
            }
            return sb.ToString();
        }
        #endregion

        #region srings
        /// <summary>
        /// Drops every double quote, single quote and backslash, so can't gives cant. The result is
        /// built by concatenating one character at a time.
        /// </summary>
        public static string StripEscapeCharacters(string strIn)
        {
            string strFinalstring = string.Empty;
            char[] escapechars = { '\"', '\'', '\\' };

            for (int intLoop = 0; intLoop < strIn.Length; intLoop++)
            {
                if (strIn.Substring(intLoop, 1).LastIndexOfAny(escapechars) == -1)
                {
                    strFinalstring += strIn.Substring(intLoop, 1);
                }
            }
            return strFinalstring;
        }
        #endregion

        #region Dates
        /// <summary>
        /// Midnight on the first day of the previous month in local time. AddMonths crosses the
        /// year, so any January day gives the first of December of the year before.
        /// </summary>
        public static DateTime GetLastMonthFirstDay()
        {
            DateTime Today = DateTime.Today;
            DateTime StartOfMonth = new DateTime(Today.Year, Today.Month, 1);
            DateTime LastMonthStartOfMonth = StartOfMonth.AddMonths(-1);
            return LastMonthStartOfMonth;
        }

        /// <summary>
        /// Taking one day off the first of this month handles month lengths and leap years: any
        /// March day gives the last day of February, the 29th in a leap year.
        /// </summary>
        public static DateTime GetLastMonthLastDay()
        {
            DateTime Today = DateTime.Today;
            DateTime StartOfMonth = new DateTime(Today.Year, Today.Month, 1);
            DateTime LastMonthLastOfMonth = StartOfMonth.AddDays(-1);
            return LastMonthLastOfMonth;
        }


        #endregion
    }
}
