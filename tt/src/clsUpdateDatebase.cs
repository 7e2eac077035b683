using System;
using System.Windows.Forms;

namespace tt
{
    partial class clsUpdateDatebase
    {
        /// <summary>
        /// Created with the helper, so each instance owns its own data-access object.
        /// </summary>
        tt.BLL.BLLDatabase BLLdb = new tt.BLL.BLLDatabase();

        /// <summary>
        /// Starts empty, never null.
        /// </summary>
        string _strerror = string.Empty;

        public clsUpdateDatebase()
        {
        }

        /// <summary>
        /// Columns that versions after the first added to the data file. An older database gets
        /// each one it lacks; adding a column that is already there fails and is passed over.
        /// </summary>
        private static readonly Table[] newColumns =
        {
            new Table("tblEquipment", "TestAndTag"),
            new Table("tblEquipment", "TestAndTagDue"),
            new Table("tblEquipment", "ToolStoreLocation"),
            new Table("tblEquipment", "ReservedEmployeeID"),
            new Table("tblEquipment", "ReservedJobID"),
        };
        private static readonly string[] accessTypes = { "YESNO", "DATETIME", "TEXT(50)", "INTEGER", "INTEGER" };
        private static readonly string[] sqlTypes = { "TINYINT(1) NOT NULL DEFAULT 0", "DATETIME NULL", "VARCHAR(50) NULL", "INT NULL", "INT NULL" };

        /// <summary>
        /// Brings a database of version vDb up to strCurrentVersion and records that version in
        /// tblVersion. Returns false, with the reason in strError, when the version is not set.
        /// </summary>
        public bool UpdateDatabase(Version vDb, string strCurrentVersion, ref string strError, dBType dbType)
        {
            string[] strTypes = dbType == dBType.MSACCESS ? accessTypes : sqlTypes;

            for (int i = 0; i < newColumns.Length; i++)
            {
                BLLdb.AlterDatabaseTable(newColumns[i].tblName, tt.BLL.BLLDatabase.AddOrAlter.Add, newColumns[i].colName, strTypes[i], string.Empty);
            }

            if (!BLLdb.UpdateVersion(strCurrentVersion))
            {
                _strerror = "The database version could not be changed from " + vDb.ToString() + " to " + strCurrentVersion;
                strError = _strerror;
                return false;
            }
            return true;
        }
    }
}
