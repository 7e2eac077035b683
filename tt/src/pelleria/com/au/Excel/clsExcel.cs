using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace pelleria.com.au.Excel
{
    /// <summary>
    /// Reads the named columns of a spreadsheet (xls/xlsx, first sheet, through ExcelDataReader) or
    /// of a comma-separated csv/txt file into a table of text columns. The first row holds the
    /// column names, matched without regard to case or surrounding spaces.
    /// </summary>
    public class clsExcel
    {
        /// <summary>
        /// A column missing from the file throws, so that an import never overwrites details with
        /// blanks; rows with none of the columns filled in are left out.
        /// </summary>
        public DataTable UploadExcel(string strPath, string[] strColumns)
        {
            List<string[]> rows = new List<string[]>();
            string strExtension = Path.GetExtension(strPath).ToLower();
            if (strExtension == ".csv" || strExtension == ".txt")
            {
                foreach (string strLine in File.ReadAllLines(strPath))
                    rows.Add(SplitCsvLine(strLine));
            }
            else
            {
                using (FileStream stream = File.Open(strPath, FileMode.Open, FileAccess.Read))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    while (reader.Read())
                    {
                        string[] values = new string[reader.FieldCount];
                        for (int i = 0; i < reader.FieldCount; i++)
                            values[i] = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                        rows.Add(values);
                    }
                }
            }

            DataTable dt = new DataTable("Upload");
            int[] intIndexes = new int[strColumns.Length];
            List<string> missing = new List<string>();
            for (int i = 0; i < strColumns.Length; i++)
            {
                dt.Columns.Add(strColumns[i], typeof(string));
                intIndexes[i] = rows.Count == 0 ? -1 : Array.FindIndex(rows[0], s => string.Equals((s ?? "").Trim(), strColumns[i], StringComparison.OrdinalIgnoreCase));
                if (intIndexes[i] < 0)
                    missing.Add(strColumns[i]);
            }
            if (missing.Count > 0)
                throw new InvalidDataException("The first row of " + Path.GetFileName(strPath) + " has no column named " + string.Join(", ", missing.ToArray()) + ".");

            for (int r = 1; r < rows.Count; r++)
            {
                DataRow dr = dt.NewRow();
                bool bAny = false;
                for (int i = 0; i < intIndexes.Length; i++)
                {
                    string strValue = intIndexes[i] < rows[r].Length ? rows[r][intIndexes[i]] ?? "" : "";
                    dr[i] = strValue;
                    bAny |= strValue.Trim().Length > 0;
                }
                if (bAny)
                    dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Splits one line at commas; a field in double quotes may hold commas, and "" inside it
        /// stands for one quote.
        /// </summary>
        private static string[] SplitCsvLine(string strLine)
        {
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool bQuoted = false;
            for (int i = 0; i < strLine.Length; i++)
            {
                char c = strLine[i];
                if (bQuoted)
                {
                    if (c == '"' && i + 1 < strLine.Length && strLine[i + 1] == '"')
                        sb.Append(strLine[++i]);
                    else if (c == '"')
                        bQuoted = false;
                    else
                        sb.Append(c);
                }
                else if (c == '"')
                    bQuoted = true;
                else if (c == ',')
                {
                    fields.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                    sb.Append(c);
            }
            fields.Add(sb.ToString());
            return fields.ToArray();
        }
    }
}
