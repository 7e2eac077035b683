/*
 * Adds two nested types to clsUpdateDatebase: a private table-and-column name pair and a public
 * enum of two database kinds.
 */
namespace tt
{
 partial class clsUpdateDatebase
    {
        /// <summary>
        /// The constructor sets both names through the properties, which store any string as given,
        /// null included.
        /// </summary>
        private class Table
        {
            private string iTable;
            private string iColumn;

            public string tblName
            {
                get { return iTable; }
                set { iTable = value;  }
            }
            public string colName
            {
                get { return iColumn; }
                set { iColumn = value;  }
            }

            public Table(string tbl, string col)
            {
                tblName = tbl;
                colName = col;
            }

        }

            /// <summary>
            /// MSACCESS is first, so it is this enum's default value.
            /// </summary>
            public enum dBType { MSACCESS, SQLSERVER }
    }
}
