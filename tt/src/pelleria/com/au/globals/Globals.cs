/*
 * The static fields are shared by the whole process, so a change made by one form is seen by all
 * the others. The constants are the starting values of the connection fields, and those fields
 * keep them until other values are assigned.
 */
using System;

namespace pelleria.com.au.globals
{
    /// <summary>
    /// Application-wide settings and connection state. MDIParent1 fills them from the settings
    /// file at start-up and writes them back when it closes; the Default* values are those of the
    /// program's own MS Access (OleDb) data file.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Day and month order for scanned dates; the 0 or 1 is kept as an int in
        /// gblintScanDateConversion.
        /// </summary>
        public enum ConvDateType : int { MMDDYY = 0, DDMMYY = 1 }

        public const string DefaultDataProvider = "System.Data.OleDb";
        public const string DefaultConnectionStringPrefix = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        /// <summary>
        /// The suffix ends with the Jet system database key, so a workgroup file path such as
        /// DefaultSystemDbFile follows it in a full connection string.
        /// </summary>
        public const string DefaultConnectionStringSuffix = ";Jet OLEDB:System Database=";
        public const string DefaultDatabaseName = "ttdata.mdb";
        public const string DefaultPracticeDatabaseName = "prttdata.mdb";
        public const string DefaultSystemDbFile = "system.mdw";
        /// <summary>
        /// The ASCII end-of-text control character, code 3.
        /// </summary>
        public const char chrETX = (char)3;

        public static bool isPractice;
        public static string CompanyName = string.Empty;
        public static string SavePath = string.Empty;

        /// <summary>
        /// These start at the OleDb defaults above, and strCurrentConnectionString stays empty
        /// until it is assigned.
        /// </summary>
        public static string DataProvider = DefaultDataProvider;
        public static string ConnectionStringPrefix = DefaultConnectionStringPrefix;
        public static string ConnectionStringSuffix = DefaultConnectionStringSuffix;
        public static string PathToData = string.Empty;
        public static string DataFileName = DefaultDatabaseName;
        public static string strCurrentConnectionString = string.Empty;

        /// <summary>
        /// Both location IDs start at 1, not 0.
        /// </summary>
        public static int gblLocationID = 1;
        public static int gblLocationStartID = 1;
        public static int gblintCurrentUserType;

        public static bool gblBackupOnShutdown;
        public static bool gblShowBackupOnForm;
        public static string gblstrBackupPath = string.Empty;
        public static int gblintNoOfBackups;

        public static bool gblShowBarcodeReaderWarnings;
        public static string gblstrComPort = string.Empty;
        public static bool gblboolStripLeadingZeros;
        /// <summary>
        /// Scanned dates default to day-first order.
        /// </summary>
        public static int gblintScanDateConversion = (int)ConvDateType.DDMMYY;
        public static string gblstrCurrentBarcodeSystem = string.Empty;
        public static string gblintport = string.Empty;
        public static string gblstrKioskPort = string.Empty;
        public static string gblstrCorpSetting = string.Empty;
        public static bool _gblzebex;

        public static string gblstrConsumablePOPrefix = string.Empty;
        /// <summary>
        /// Purchase order numbers start at 0, and their prefixes start empty.
        /// </summary>
        public static int gblintConsumablePOCurrentNumber;
        public static string gblstrClothingPOPrefix = string.Empty;
        public static int gblintClothingPOCurrentNumber;

        public static bool gblbShowMaintenanceDueDateReminders;
        public static string gblstrBarcodeHeader = string.Empty;
        public static bool gblbDisableDueItems;
        public static bool gblbUseWindowsLogins;
        public static bool gblbDeleteMissingEmployeeImports;
        public static bool gblbMakeEmpNoBarcodeNoEmployeeImports;
        public static bool gblbIsMultiToolStore;
        public static bool gblbOnlyEquipment;
        public static bool StrictLocationControl;
    }
}
