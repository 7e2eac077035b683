/*
 * Runs the main window's startup sequence, and any failure along it ends the process through
 * Environment.Exit instead of returning. It checks the application version, shows the splash
 * dialog, prepares a per-major-version data folder and gates everything else on a licence check.
 * It then loads the key/value config, adds defaults for missing keys, saves it, keeps a backup
 * copy of it and copies the values into the shared static Globals. Next it makes sure the database
 * exists, upgrades it when its stored version is older than the application's, and logs the user
 * in. Last, it shows due maintenance and recalculates container hire rates.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using pelleria.com.au;
using PELLERIAAppSettings = pelleria.com.au.PELLERIAAppSettings;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
	public partial class MDIParent1 : Form
	{
		/// <summary>
		/// Load handler that does the whole startup in one pass. Each stage reads what earlier
		/// stages put in Globals and AppSettings, so the order matters. For example, the connection
		/// string must be built before the version query, and CompanyName must be set before the
		/// BarcodeHeader default uses it. Every fatal branch calls Environment.Exit, which ends the
		/// process at once, so code after such a call never runs in that case.
		/// </summary>
		private void MDIParent1_Load(object sender, EventArgs e)
		{
			// Shared try counter for both login loops; at most one of those loops runs. The loops
			// run while i < 4, which gives tries 1, 2 and 3. After a third wrong entry i becomes
			// 4, and the i > 3 test then ends the process with the too-many-tries message.
			int i;
			i = 1;

			// Passed by ref to Load, Save, Update, the BLL constructors and the database updater,
			// which put their error text in it. Only some callers show it to the user.
			string strErrorString = string.Empty;

            //read the user settings
            UserSettings.ReadFormSettings(this);
			
            // Set only by the login stage. A false value at the end of that stage leads to an
            // exit, never to a running window.
            bool blLogin;

            //test the version
            Version vApp = null;

            // vApp is the parsed application version. It is compared with the database version
            // further down to decide whether an upgrade runs. If strCurrentVersion cannot be
            // parsed, the process exits with code 0 before any file or database is touched.
            if (!Version.TryParse(strCurrentVersion, out vApp))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("An invalid current version has been encountered. This application cannot run with this error and will thus be shut down. Please contact support", "Shut Down", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Environment.Exit(0);
            }

			// Filled from the version table or stored procedure. It stays null unless a row is
			// read and parsed.
			Version vDb = null;

            // The splash form is shown modally, so startup waits here until that form closes
            // itself.
            Splash frmLoader = new Splash(true);
            frmLoader.StartPosition = FormStartPosition.CenterScreen;
            frmLoader.TopMost = true;
            frmLoader.ShowDialog();

			// Both values must be set before AppSettings.Load runs, because every config and
			// licence file name below is built on strSavePath.
			AppSettings.strApplicationName = Application.ProductName;
            // The path always ends in a backslash, so file names can be appended directly. For
            // example, a fixed common path of C:\Data\App with major version 3 gives
            // C:\Data\App\3\. A new major version therefore starts with a new, empty folder.
            AppSettings.strSavePath = PELLERIAUtilities.GetFixedCommonAppDataPath(Application.CommonAppDataPath) + "\\" + strCurrentMajorVersion.ToString() + "\\";

            // A brand-new folder has no config to rename, so the rename check is needed only when
            // the folder already existed.
            if (!Directory.Exists(AppSettings.strSavePath))
                Directory.CreateDirectory(AppSettings.strSavePath);
            else
            {
                // Finishes a config restore from an earlier run. The corrupt-config branch below
                // copies the backup into this numbered file and exits, and here it becomes the
                // live config before Load reads it. File.Move needs the target to be absent, and
                // that branch deletes the live config first.
                if (File.Exists(AppSettings.strSavePath + "ToolTrakka1.config"))
                    File.Move(AppSettings.strSavePath + "ToolTrakka1.config", AppSettings.strSavePath + "ToolTrakka.config");
            }

            //Licence Checking before we start accessing the db
            lm.LicenceFileName = AppSettings.strSavePath + "rmtt.bin";
            // These properties are all assigned before LicenseCheck is called, and the two .bin
            // names sit in the versioned save folder.
            lm.Contact = "Phone: + 61 2 5550 0100 Email: sales@vendor.example";
            lm.EvalDateFileName = AppSettings.strSavePath + "mstt.bin";
            lm.EvalDays = 30;
            lm.ProductCode = "tt";
            lm.RegistrationHeading = "ToolTrakka";
            lm.Supplier = "Example Software Supplier Pty Ltd";
            lm.Heading = "Welcome to the registration form for ToolTrakka";

            // All config, database and login work happens only when this check returns true.
            // Otherwise the final else branch shows "Invalid Licence" and exits with code 0.
            if (lm.LicenseCheck())
            {
                // Must come before the defaults below, because a missing BarcodeHeader is filled
                // from CompanyName. A header still holding the evaluation text is also replaced
                // with it later on.
                Globals.CompanyName = lm.CompanyName;

                // Any exception in config handling, the database checks, the socket lookup or
                // login ends up in the one catch below. There it is reported as an error opening
                // the config file and the process exits with code 1, whatever stage actually
                // threw.
                try
                {
                    //open and read the app.config file
                    if (AppSettings.Load(ref strErrorString))
                    {
                        //check to see if this is a new needed setting and add it with it's default value

                        if (AppSettings.GetValueByKey("ProductVersion") == "Not Found")
                        {
                            // Each block below follows the same pattern. GetValueByKey returns the
                            // text "Not Found" for a missing key, so a default pair is appended to
                            // alValues only then. Values already in the file are never
                            // overwritten, and an old config gains new keys without losing its
                            // settings.
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ProductVersion";
                            // Written only when the key is missing, so a config from an older
                            // build keeps its first recorded ProductVersion.
                            nvpNameValuePair.strValue = strCurrentVersion.ToString();

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

						if (AppSettings.GetValueByKey("ConnectionStringPrefix") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "ConnectionStringPrefix";
							// The prefix and suffix defaults are the same Globals values used by
							// the practice branch. The normal branch joins them around the data
							// path and file name.
							nvpNameValuePair.strValue = Globals.DefaultConnectionStringPrefix;

							AppSettings.alValues.Add(nvpNameValuePair);
						}

						if (AppSettings.GetValueByKey("ConnectionStringSuffix") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "ConnectionStringSuffix";
							nvpNameValuePair.strValue = Globals.DefaultConnectionStringSuffix;

							AppSettings.alValues.Add(nvpNameValuePair);
						}

						if (AppSettings.GetValueByKey("PathToData") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "PathToData";
                            // Defaults to the same folder as the config. The later string
                            // comparison of PathToData with strSavePath decides whether the
                            // database counts as being in the default place, and that choice
                            // decides whether a missing file is silently recreated.
                            nvpNameValuePair.strValue = AppSettings.strSavePath;

							AppSettings.alValues.Add(nvpNameValuePair);
						}

						if (AppSettings.GetValueByKey("DataFileName") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "DataFileName";
							// Also used as the template name copied from App_Data when the
							// database file is missing.
							nvpNameValuePair.strValue = Globals.DefaultDatabaseName;

							AppSettings.alValues.Add(nvpNameValuePair);
						}
                        
                        if (AppSettings.GetValueByKey("DataProvider") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "DataProvider";
                            // Passed unchanged to DbProviderFactories.GetFactory, so it must be a
                            // registered provider invariant name. Comparing it with
                            // Globals.DefaultDataProvider picks the file-database path or the SQL
                            // Server path.
                            nvpNameValuePair.strValue = "System.Data.OleDb";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

						if (AppSettings.GetValueByKey("CurrentConnectionString") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "CurrentConnectionString";
							// Built as prefix + save path + default file name + suffix. For
							// example, a save path of C:\Data\App\3\ and a file name of db.mdb put
							// C:\Data\App\3\db.mdb between the prefix and suffix. Startup rebuilds
							// its working connection string from the separate parts.
							nvpNameValuePair.strValue = Globals.DefaultConnectionStringPrefix + AppSettings.strSavePath + Globals.DefaultDatabaseName + Globals.DefaultConnectionStringSuffix;

							AppSettings.alValues.Add(nvpNameValuePair);
						}

                        if (AppSettings.GetValueByKey("ShowBarcodeReaderWarnings") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ShowBarcodeReaderWarnings";
                            // Default is True for existing users and so they don't have to go and tick it on each meachine
                            nvpNameValuePair.strValue = "true";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ComPort") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ComPort";
                            // Stored and later handed to Globals as a string; nothing here parses
                            // it.
                            nvpNameValuePair.strValue = "0";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("Location") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "Location";
                            // Parsed with Convert.ToInt32 for both gblLocationID and
                            // gblLocationStartID. A non-numeric value throws, which reaches the
                            // outer catch and exits with code 1.
                            nvpNameValuePair.strValue = "1";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("StripLeadingZeros") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "StripLeadingZeros";
                            // Like the other flags read through ToUpper() == "TRUE", any value
                            // except a case-insensitive "true" counts as false, including an empty
                            // string.
                            nvpNameValuePair.strValue = "true";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ConsumablePOPrefix") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ConsumablePOPrefix";
                            // An empty prefix is a valid value. These keys are copied straight
                            // into Globals without checks.
                            nvpNameValuePair.strValue = string.Empty;

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ConsumablePOCurrentNumber") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ConsumablePOCurrentNumber";
                            // The purchase order counters must stay numeric, because they are
                            // parsed with Convert.ToInt32 and a bad value throws into the outer
                            // catch.
                            nvpNameValuePair.strValue = "0";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ClothingPOPrefix") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ClothingPOPrefix";
                            nvpNameValuePair.strValue = string.Empty;

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ClothingPOCurrentNumber") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ClothingPOCurrentNumber";
                            nvpNameValuePair.strValue = "0";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ShowMaintenanceDueDateReminders") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ShowMaintenanceDueDateReminders";
                            // Controls whether the maintenance-due stage at the end of startup
                            // runs at all.
                            nvpNameValuePair.strValue = "true";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("DisableDueItems") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "DisableDueItems";
                            // Chooses which of the two status update calls the maintenance stage
                            // makes.
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
						}
						
						if (AppSettings.GetValueByKey("ClothingPOCurrentNumber") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "ClothingPOCurrentNumber";
							nvpNameValuePair.strValue = "0";

							AppSettings.alValues.Add(nvpNameValuePair);
						}

						if (AppSettings.GetValueByKey("ClothingPOPrefix") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "ClothingPOPrefix";
							nvpNameValuePair.strValue = string.Empty;

							AppSettings.alValues.Add(nvpNameValuePair);
						}

						if (AppSettings.GetValueByKey("BarcodeHeader") == "Not Found")
						{
							PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

							nvpNameValuePair.strName = "BarcodeHeader";
							// Needs CompanyName from the licence check above. If that name was the
							// evaluation text, the header is replaced again each start once a
							// different CompanyName is set.
							nvpNameValuePair.strValue = Globals.CompanyName;

							AppSettings.alValues.Add(nvpNameValuePair);
						}

                        if (AppSettings.GetValueByKey("UseWindowsLogins") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "UseWindowsLogins";
                            // When true and the admin password is not empty, login uses the
                            // Windows account name with no password prompt.
                            nvpNameValuePair.strValue = "true";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("DeleteMissingEmployeeImports") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "DeleteMissingEmployeeImports";
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("MakeEmpNoBarcodeNoEmployeeImports") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "MakeEmpNoBarcodeNoEmployeeImports";
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("ScanDateConversionType") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "ScanDateConversionType";
                            // Stored as the integer value of the enum member, not its name, so it
                            // can be parsed back with Convert.ToInt32.
                            nvpNameValuePair.strValue = ((int)Globals.ConvDateType.DDMMYY).ToString();

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("Advance") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "Advance";
                            // Unlike the ToUpper comparisons, this key and blZebex are read with
                            // Convert.ToBoolean. That accepts only true or false in any letter
                            // case, and any other text throws into the outer catch.
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("KioskPort") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "KioskPort";
                            // Kept as a string. Globals.gblstrKioskPort receives the text
                            // unchanged.
                            nvpNameValuePair.strValue = "4";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("BackupOnShutdown") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "BackupOnShutdown";
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("gblShowBackuponForm") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "gblShowBackuponForm";
                            // The key's letter casing differs from the Globals field it feeds, so
                            // an edit to it must match this exact spelling in both the default and
                            // the read.
                            nvpNameValuePair.strValue = "true";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("BackupPath") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "BackupPath";
                            nvpNameValuePair.strValue = string.Empty;

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("gblbOnlyEquipment") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "gblbOnlyEquipment";
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("NumberOfBackups") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "NumberOfBackups";
                            // Parsed with Convert.ToInt32 into gblintNoOfBackups, so it must stay
                            // a whole number.
                            nvpNameValuePair.strValue = "2";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("blZebex") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "blZebex";
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("blZebex") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "blZebex";
                            nvpNameValuePair.strValue = "false";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("CurrentBarcodeSystem") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "CurrentBarcodeSystem";
                            // Copied unchanged into gblstrCurrentBarcodeSystem.
                            nvpNameValuePair.strValue = "TCP/IP";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("Port") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "Port";
                            // Kept as text even though it is a port number; Globals.gblintport
                            // receives the string.
                            nvpNameValuePair.strValue = "13000";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        if (AppSettings.GetValueByKey("IPAddressHost") == "Not Found")
                        {
                            PELLERIAAppSettings.PELLERIANameValuePair nvpNameValuePair = new PELLERIAAppSettings.PELLERIANameValuePair();

                            nvpNameValuePair.strName = "IPAddressHost";
                            // This host is used only as the connect target for picking the local
                            // network address below. No data is sent to it.
                            nvpNameValuePair.strValue = "8.8.8.8";

                            AppSettings.alValues.Add(nvpNameValuePair);
                        }

                        // Saving here writes every default added above back to disk. The backup
                        // copy made just below then already contains the new keys. A failed save
                        // exits with code 1 before any Globals are set.
                        if (AppSettings.Save(ref strErrorString) == false)
                        {
                            MessageBox.Show("Error Saving Appsettings - " + strErrorString);
                            Environment.Exit(1);
                        }

                        //setup appsettings info
                        if (AppSettings.GetValueByKey("DataProvider").Length == 0)
                        {
                            // An empty DataProvider can only mean the key exists with no value,
                            // since a missing key was just defaulted. That is treated as
                            // corruption. Restoring needs the backup: the live config is deleted
                            // and the backup is copied to the numbered name, and the folder check
                            // at the next start renames it into place.
                            if (File.Exists(AppSettings.strSavePath + "ToolTrakka - Copy.config"))
                            {
                                File.Delete(AppSettings.strSavePath + "ToolTrakka.config");
                                File.Copy(AppSettings.strSavePath + "ToolTrakka - Copy.config", AppSettings.strSavePath + "ToolTrakka1.config", true);
                                PELLERIAUtilities.beep();
                                MessageBox.Show("ToolTrakka has detected a corrupt configuration file and has replaced it with a backup configuration file that should fix the problem. " + Environment.NewLine +
                                                "ToolTrakka will now close and you should restart" + Environment.NewLine +
                                                "If you see this Message again or if ToolTrakka will not start you should contact ToolTrakka support for assistance", "Corrupt Config File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // Exits instead of continuing, because the settings in memory
                                // still come from the corrupt file.
                                Environment.Exit(1);

                            }
                            else
                            {
                                PELLERIAUtilities.beep();
                                MessageBox.Show("ToolTrakka has detected a corrupt configuration file. No backup configuration was found so ToolTrakka cannot automatically fix this problem. " + Environment.NewLine + "ToolTrakka will now close and you should contact ToolTrakka support for assistance", "Corrupt Config File", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                Environment.Exit(1);
                            }

                        }
                        else
                        {
                            // File.Copy without the overwrite flag throws when the target exists,
                            // so the old backup is deleted first. The new backup is taken from the
                            // config just saved, so it is known to have a DataProvider value.
                            if (File.Exists(AppSettings.strSavePath + "ToolTrakka - Copy.config"))
                                File.Delete(AppSettings.strSavePath + "ToolTrakka - Copy.config");

                            File.Copy(AppSettings.strSavePath + "ToolTrakka.config", AppSettings.strSavePath + "ToolTrakka - Copy.config");
                        }


                        // Practice mode ignores the configured data path, file and provider. It
                        // uses the practice database in the save folder, forces location 1, turns
                        // backups off and disables the locations menu. Its connection string adds
                        // a trailing semicolon after the suffix.
                        if (Globals.isPractice)
                        {
                            Globals.PathToData = AppSettings.strSavePath;
                            Globals.SavePath = AppSettings.strSavePath;
                            Globals.DataFileName = Globals.DefaultPracticeDatabaseName;
                            Globals.DataProvider = Globals.DefaultDataProvider;
                            Globals.strCurrentConnectionString = Globals.DefaultConnectionStringPrefix + AppSettings.strSavePath + Globals.DefaultPracticeDatabaseName + Globals.DefaultConnectionStringSuffix + ";";
                            Globals.gblLocationID = 1;

                            Globals.gblBackupOnShutdown = false;
                            Globals.gblShowBackupOnForm = false;
                            Globals.gblstrBackupPath = string.Empty;

                            locationsToolStripMenuItem.Enabled = false;
                        }
                        else
                        {

                            // Normal mode takes the database location and provider from the config
                            // that was just completed with defaults.
                            Globals.PathToData = AppSettings.GetValueByKey("PathToData");

                            Globals.DataFileName = AppSettings.GetValueByKey("DataFileName");
                            Globals.DataProvider = AppSettings.GetValueByKey("DataProvider");
                            
                            // Built from the separate keys, not from the CurrentConnectionString
                            // key. For example, PathToData C:\Data\App\3\ with DataFileName db.mdb
                            // puts C:\Data\App\3\db.mdb between the prefix and suffix.
                            Globals.strCurrentConnectionString = AppSettings.GetValueByKey("ConnectionStringPrefix") + AppSettings.GetValueByKey("PathToData") + AppSettings.GetValueByKey("DataFileName") + AppSettings.GetValueByKey("ConnectionStringSuffix");

                            Globals.gblLocationID = Convert.ToInt32(AppSettings.GetValueByKey("Location"));

                            // Only a case-insensitive "true" turns these on, so "TRUE" and "True"
                            // work but "yes" or "1" count as false.
                            Globals.gblBackupOnShutdown = (AppSettings.GetValueByKey("BackupOnShutdown").ToUpper() == "TRUE") ? true : false;
                            Globals.gblShowBackupOnForm = (AppSettings.GetValueByKey("gblShowBackuponForm").ToUpper() == "TRUE") ? true : false;
                            Globals.gblstrBackupPath = AppSettings.GetValueByKey("BackupPath");
                        }

						// Set in both modes, after the branch, so practice mode still gets the
						// configured prefix and suffix here even though its connection string used
						// the defaults.
						Globals.ConnectionStringPrefix = AppSettings.GetValueByKey("ConnectionStringPrefix");
						Globals.ConnectionStringSuffix = AppSettings.GetValueByKey("ConnectionStringSuffix");
                            
                        Globals.gblShowBarcodeReaderWarnings = (AppSettings.GetValueByKey("ShowBarcodeReaderWarnings").ToUpper() == "TRUE") ? true : false;
                        Globals.gblstrComPort = AppSettings.GetValueByKey("ComPort");
                        // Always comes from the config. In practice mode, a config Location of 3
                        // gives gblLocationID 1 but gblLocationStartID 3.
                        Globals.gblLocationStartID = Convert.ToInt32(AppSettings.GetValueByKey("Location"));
                        Globals.gblboolStripLeadingZeros = (AppSettings.GetValueByKey("StripLeadingZeros").ToUpper() == "TRUE") ? true : false;
                        Globals.gblstrConsumablePOPrefix = AppSettings.GetValueByKey("ConsumablePOPrefix");
                        Globals.gblintConsumablePOCurrentNumber = Convert.ToInt32(AppSettings.GetValueByKey("ConsumablePOCurrentNumber"));
                        Globals.gblstrClothingPOPrefix = AppSettings.GetValueByKey("ClothingPOPrefix");
                        Globals.gblintClothingPOCurrentNumber = Convert.ToInt32(AppSettings.GetValueByKey("ClothingPOCurrentNumber"));
                        Globals.gblbShowMaintenanceDueDateReminders = (AppSettings.GetValueByKey("ShowMaintenanceDueDateReminders").ToUpper() == "TRUE") ? true : false;

						Globals.gblstrBarcodeHeader = AppSettings.GetValueByKey("BarcodeHeader");

						// The comparison ignores case, so "Evaluation Customer" is replaced too.
						if (Globals.gblstrBarcodeHeader.ToUpper() == "EVALUATION CUSTOMER")
						{
							Globals.gblstrBarcodeHeader = Globals.CompanyName;
						}

                        Globals.gblbDisableDueItems = (AppSettings.GetValueByKey("DisableDueItems").ToUpper() == "TRUE") ? true : false;
                        Globals.gblbUseWindowsLogins = (AppSettings.GetValueByKey("UseWindowsLogins").ToUpper() == "TRUE") ? true : false;
                        Globals.gblbDeleteMissingEmployeeImports = (AppSettings.GetValueByKey("DeleteMissingEmployeeImports").ToUpper() == "TRUE") ? true : false;
                        Globals.gblbMakeEmpNoBarcodeNoEmployeeImports = (AppSettings.GetValueByKey("MakeEmpNoBarcodeNoEmployeeImports").ToUpper() == "TRUE") ? true : false;

                        Globals.gblintScanDateConversion = Convert.ToInt32(AppSettings.GetValueByKey("ScanDateConversionType"));
                        Globals.SavePath = AppSettings.strSavePath;
                        // Convert.ToBoolean throws on anything but true or false text, which sends
                        // a hand-edited value to the outer catch.
                        Globals.gblbIsMultiToolStore = Convert.ToBoolean(AppSettings.GetValueByKey("Advance"));

                        Globals.gblstrKioskPort = AppSettings.GetValueByKey("KioskPort");
                        Globals.gblintNoOfBackups = Convert.ToInt32(AppSettings.GetValueByKey("NumberOfBackups"));
                        Globals._gblzebex = Convert.ToBoolean(AppSettings.GetValueByKey("blZebex"));

						// Fills BLLdbUtilities.dtLocation for the configured location; the status
						// bar text below reads it.
						BLLdbUtilities.GetLocationByLocationID(Globals.gblLocationID);
                       
                        //  Get's IP Address used as PC name on transactions (the address routed to the IPAddressHost setting)
                        string strHostName = "";
                        // Connecting a UDP socket sends no packet. It only makes the operating
                        // system choose a route and bind a local endpoint, so LocalEndPoint gives
                        // the local IPv4 address of the interface that would reach IPAddressHost.
                        // If no route exists, Connect throws and the outer catch exits.
                        using(System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Dgram, System.Net.Sockets.ProtocolType.IP))
                        {
                            socket.Connect(AppSettings.GetValueByKey("IPAddressHost"), 65530);
                            System.Net.IPEndPoint endPoint = socket.LocalEndPoint as System.Net.IPEndPoint;
                            // The cast with "as" gives null for an endpoint that is not an
                            // IPEndPoint. For this IPv4 socket that is bound by Connect, an
                            // IPEndPoint is expected.
                            strHostName = endPoint.Address.ToString();
                        }

                        Globals.gblstrCurrentBarcodeSystem = AppSettings.GetValueByKey("CurrentBarcodeSystem");
                        Globals.gblintport = AppSettings.GetValueByKey("Port");

                        Globals.gblstrCorpSetting = strHostName;

                        // This first status text is provisional. Each database branch below writes
                        // its own text again after checking or creating the database.
                        if (Globals.DataProvider == Globals.DefaultDataProvider)
                        {
                            MDIParentStatusStripText.Items[0].Text = "Current Database - " + Globals.PathToData + Globals.DataFileName;
                        }
                        else
                        {
                            MDIParentStatusStripText.Items[0].Text = "Current Database - SQL Server";
                        }

                        //show the backup menu item
                        if (Globals.gblBackupOnShutdown)
                        {
                            backupDataToolStripMenuItem.Enabled = true;
                        }
                        else
                        {
                            backupDataToolStripMenuItem.Enabled = false;
                        }
                            
                        // Show the location
                        if (BLLdbUtilities.dtLocation.Rows.Count > 0)
                        {
                            MDIParentStatusStripText.Items[0].Text = MDIParentStatusStripText.Items[0].Text + "                       Current Location - " + BLLdbUtilities.dtLocation.Rows[0][1];
                        }


                        // File-based provider path: make sure the database file exists, then read
                        // its version from a table.
                        if (Globals.DataProvider == Globals.DefaultDataProvider)
                        {
                            //check if database is in default place
                            if (Globals.PathToData == AppSettings.strSavePath)
                            {
                                //ok to use it from the default
                                //check if the database file is in the selected location
                                if (!File.Exists(Globals.PathToData + Globals.DataFileName))
                                {
                                    //Copy a new database from the app-data directory to the user's location
                                    File.Copy(Application.StartupPath + "\\App_Data\\" + Globals.DataFileName, Globals.PathToData + Globals.DataFileName);
                                }

                                //Show the location in the bottom bar
                                BLLdbUtilities.GetLocationByLocationID(Globals.gblLocationID);

                                MDIParentStatusStripText.Items[0].Text = "Current Database - " + Globals.PathToData + Globals.DataFileName;

                                // Show the location
                                if (BLLdbUtilities.dtLocation.Rows.Count > 0)
                                {
                                    MDIParentStatusStripText.Items[0].Text = MDIParentStatusStripText.Items[0].Text + "                       Current Location - " + BLLdbUtilities.dtLocation.Rows[0][1];
                                }
                            }
                            else
                            {
                                // The loop tests the file again after each prompt. It ends only
                                // when the path points at an existing file, after the settings
                                // dialog or after a new database is created, or when the user
                                // declines both offers and the process exits with code 0.
                                while (!File.Exists(Globals.PathToData + Globals.DataFileName))
                                {
                                    PELLERIAUtilities.beep();

                                    if (MessageBox.Show("The application database was not found in the expected location. Would you like to try and find it?", "Missing Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                    {
                                        // Open the Settings form
                                        Form frmSettings = new frmSetup();
                                        // The dialog is modal. Whatever it changes is seen only
                                        // through the next File.Exists test in the loop condition.
                                        frmSettings.ShowDialog();
                                    }
                                    else
                                    {
                                        PELLERIAUtilities.beep();

                                        if (MessageBox.Show("Do you want me to establish a new database in the default location?", "New Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            // Moves the data path to the default folder before
                                            // copying, so the copies land where the loop condition
                                            // looks next.
                                            Globals.PathToData = AppSettings.strSavePath;

                                            //Copy a new database from the app-data directory to the user's location
                                            File.Copy(Application.StartupPath + "\\App_Data\\" + Globals.DataFileName, Globals.PathToData + Globals.DataFileName);
                                            // A second file, DefaultSystemDbFile, is copied beside
                                            // the data file. File.Copy without overwrite throws if
                                            // either target already exists.
                                            File.Copy(Application.StartupPath + "\\App_Data\\" + Globals.DefaultSystemDbFile, Globals.PathToData + Globals.DefaultSystemDbFile);

                                            //Show the location in the bottom bar
                                            BLLdbUtilities.GetLocationByLocationID(Globals.gblLocationID);

                                            MDIParentStatusStripText.Items[0].Text = "Current Database - " + Globals.PathToData + Globals.DataFileName;

                                            // Show the location
                                            if (BLLdbUtilities.dtLocation.Rows.Count > 0)
                                            {
                                                MDIParentStatusStripText.Items[0].Text = MDIParentStatusStripText.Items[0].Text + "                       Current Location - " + BLLdbUtilities.dtLocation.Rows[0][1];
                                            }

                                            // Unlike the normal-mode string, this one appends the
                                            // system database path after the suffix.
                                            Globals.strCurrentConnectionString = Globals.DefaultConnectionStringPrefix + Globals.PathToData + Globals.DataFileName + Globals.DefaultConnectionStringSuffix + Globals.PathToData + Globals.DefaultSystemDbFile;
                                            MessageBox.Show("A new empty database has been created successfully", "New Database Created", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                            // Saves the new path so the next start looks in the
                                            // default folder. A failed save only shows a message,
                                            // and this run goes on with the path in memory.
                                            AppSettings.Update("PathToData", Globals.PathToData, ref strErrorString);
                                            if (AppSettings.Save(ref strErrorString) == false)
                                            {
                                                MessageBox.Show("There was an error Saving the Application Settings - Please contact support re this", "Save Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            }
                                        }
                                        else
                                        {
                                            PELLERIAUtilities.beep();
                                            MessageBox.Show("This application cannot run without a database being correctly established and will thus be shut down", "Shut Down", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            Environment.Exit(0);
                                        }
                                    }
                                }
                            }

                            //get the version number
                            string theVendor = Globals.DataProvider;
                            DbProviderFactory theDataProviderFactory;

                            DbConnection cn;
                            DbCommand cm;
                            DbDataReader dr;

                            // The factory is chosen by the provider name, so the same code creates
                            // connections and commands for whichever provider is configured.
                            theDataProviderFactory = DbProviderFactories.GetFactory(theVendor);

                            cn = theDataProviderFactory.CreateConnection();

                            cn.ConnectionString = Globals.strCurrentConnectionString;

                            cm = theDataProviderFactory.CreateCommand();

                            cm.CommandText = "tblVersion";
                            // TableDirect asks the provider for the whole named table. Only the
                            // first row returned is read, from its strVersion column.
                            cm.CommandType = CommandType.TableDirect;
                            cm.Connection = cn;

                            cn.Open();

                            // CloseConnection makes closing the reader also close cn, so the later
                            // dr.Close releases the connection.
                            dr = cm.ExecuteReader(CommandBehavior.CloseConnection);

                            if (dr.Read())
                            {
                                if (!Version.TryParse(dr["strVersion"].ToString(), out vDb))
                                {
                                    PELLERIAUtilities.beep();
                                    MessageBox.Show("I could not retrieve a valid database version in the location that you have specified - Is this a valid database for this application? ToolTrakka can not continue and will close. Please contact support", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Environment.Exit(0);
                                }
                                else
                                {
                                    // Only an older database is upgraded. An equal or newer one is
                                    // used as is. Version compares component by component, and a
                                    // missing component counts as lower than 0, so a stored "2.1"
                                    // is older than "2.1.0" and would start an upgrade.
                                    if (vDb < vApp)
                                    {
                                        //Update the database
                                        clsUpdateDatebase theUpdateDatabase = new clsUpdateDatebase();

                                        // strCurrentVersion is passed as the target version. A
                                        // false return means the upgrade failed, and its text in
                                        // strErrorString is shown before the process exits with
                                        // code 1.
                                        if (!theUpdateDatabase.UpdateDatabase(vDb, strCurrentVersion, ref strErrorString, clsUpdateDatebase.dBType.MSACCESS))
                                        {
                                            PELLERIAUtilities.beep();
                                            MessageBox.Show("An unexpected error has occurred updating your database" + Environment.NewLine + "The error was " + Environment.NewLine + strErrorString + Environment.NewLine + "Please report this error to support" + Environment.NewLine + "ToolTrakka cannot proceed with this error and will now close", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            Environment.Exit(1);
                                        }
                                    }
                                }

                                dr.Close();
                            }
                            else
                            {
                                // An empty version table is treated as a wrong database file, and
                                // the process exits with code 0.
                                PELLERIAUtilities.beep();
                                MessageBox.Show("I could not open the database that you have specified - Is this a valid database for this application?", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Environment.Exit(0);
                            }

                            // Show the location
							BLLdbUtilities.GetLocationByLocationID(Globals.gblLocationID);

                            // The location is loaded again after any copy or upgrade, and the
                            // status text is rebuilt from the final path and file name.
                            MDIParentStatusStripText.Items[0].Text = "Current Database - " + Globals.PathToData + Globals.DataFileName;
                            if (BLLdbUtilities.dtLocation.Rows.Count > 0)
                            {
                                MDIParentStatusStripText.Items[0].Text = MDIParentStatusStripText.Items[0].Text + "                       Current Location - " + BLLdbUtilities.dtLocation.Rows[0][1];
                            }
                        }
                        else
                        {
                            //get the version number
                            string theVendor = Globals.DataProvider; ;
                            DbProviderFactory theDataProviderFactory;

                            DbConnection cn;
                            DbCommand cm;
                            DbDataReader dr;

                            theDataProviderFactory = DbProviderFactories.GetFactory(theVendor);

                            cn = theDataProviderFactory.CreateConnection();

                            cn.ConnectionString = Globals.strCurrentConnectionString;

                            cm = theDataProviderFactory.CreateCommand();

                            // SQL Server path: the version comes from a stored procedure, not a
                            // table, and the upgrade is told the database type is SQL Server.
                            cm.CommandText = "GetVersion";
                            cm.CommandType = CommandType.StoredProcedure;
                            cm.Connection = cn;

                            try
                            {
                                cn.Open();
                            }
                            catch (Exception)
                            {
                            }

                            // Any failure to run the procedure throws from here to the outer
                            // catch, which exits with code 1.
                            dr = cm.ExecuteReader(CommandBehavior.CloseConnection);

                            if (dr.Read())
                            {
                                if (!Version.TryParse(dr["strVersion"].ToString(), out vDb))
                                {
                                    PELLERIAUtilities.beep();
                                    MessageBox.Show("I could not retrieve a valid database version in the location that you have specified - Is this a valid database for this application? ToolTrakka can not continue and will close. Please contact support", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Environment.Exit(0);
                                }
                                else
                                {
                                    // Same rule as the file path: only an older database version
                                    // is upgraded.
                                    if (vDb < vApp)
                                    {
                                        //Update the database
                                        clsUpdateDatebase theUpdateDatabase = new clsUpdateDatebase();

                                        if (!theUpdateDatabase.UpdateDatabase(vDb, strCurrentVersion, ref strErrorString, clsUpdateDatebase.dBType.SQLSERVER))
                                        {
                                            PELLERIAUtilities.beep();
                                            MessageBox.Show("An unexpected error has occurred updating your database" + Environment.NewLine + "The error was " + Environment.NewLine + strErrorString + Environment.NewLine + "Please report this error to support" + Environment.NewLine + "ToolTrakka cannot proceed with this error and will now close", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            Environment.Exit(0);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                PELLERIAUtilities.beep();
                                MessageBox.Show("I could not open the database that you have specified - Is this a valid database for this application?", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Environment.Exit(0);
                            }

                            // The connection is closed explicitly here as well as through the
                            // reader's CloseConnection behaviour.
                            cn.Close();

                            // Show the location
							BLLdbUtilities.GetLocationByLocationID(Globals.gblLocationID);

                            // No path is shown for SQL Server, only the server label followed by
                            // the location.
                            MDIParentStatusStripText.Items[0].Text = "Current Database - SQL Server";
                            if (BLLdbUtilities.dtLocation.Rows.Count > 0)
                            {
                                MDIParentStatusStripText.Items[0].Text = MDIParentStatusStripText.Items[0].Text + "                       Current Location - " + BLLdbUtilities.dtLocation.Rows[0][1];
                            }
                        }

                        //---------Start of Security Rubbish-------------

                        BLLUsers bllUsers = new BLLUsers(false, ref strErrorString);

                        // blHitCancel records a dialog that returned something other than OK.
                        // Cancelling ends the process without the too-many-tries message.
                        blLogin = false;
                        bool blHitCancel = false;

						// Holding Ctrl while the program starts skips the Windows and standard
						// logins and asks for the password of the user with ID "Admin".
						if ((ModifierKeys & Keys.Control) == Keys.Control)
						{
							// Administrator login by pressing Ctrl while starting
							while (i < 4)
							{
								// A new dialog is created for each try. Its controls are found by
								// name, and the string indexer returns null for a name that is not
								// there, so a renamed control would throw into the outer catch.
								dlgAdminLogin frmAdminLogin = new dlgAdminLogin();
								frmAdminLogin.StartPosition = FormStartPosition.CenterParent;

								frmAdminLogin.Controls["lblTries"].Text = "Try " + i.ToString() + " of 3";
								frmAdminLogin.ShowDialog();

								if (frmAdminLogin.DialogResult == DialogResult.OK)
								{
									// A false return means the lookup itself failed and exits with
									// code 1. A true return with no rows means there is no Admin
									// record, which ends the loop and leads to the
									// could-not-log-you-in exit.
									if (bllUsers.GetUserByUserID("Admin"))
									{
										DataTable dt = bllUsers.dtUserByUserName;

										if (dt.Rows.Count > 0)
										{
											// The password must match the stored Password value
											// exactly, including letter case.
											if (frmAdminLogin.Controls["txtPassword"].Text == dt.Rows[0]["Password"].ToString())
											{
												// A successful admin login always sets user type 4,
												// whatever role the Admin row holds.
												Globals.gblintCurrentUserType = 4;

												blLogin = true;
												frmAdminLogin.Dispose();
												break;
											}
											else
												blLogin = false;
										}
										else
										{
											blLogin = false;
											// User not found
											break;
										}
									}
									else
									{

										PELLERIAUtilities.beep();
										MessageBox.Show("An error has occurred retrieving the user name. Please contact your administrator", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										Environment.Exit(1);
									}

									frmAdminLogin.Dispose();

									// Only a wrong password reaches this increment. For example,
									// three wrong entries take i from 1 to 4, the loop ends and
									// the i > 3 test exits.
									i = i + 1;
								}
								else
								{
									blHitCancel = true;
									break;
								}
							}

							// Both cancel and a third failure exit with code 1. The too-many-tries
							// message is shown only when the tries ran out.
							if (blHitCancel || i > 3)
							{
								if (i > 3)
								{
									MessageBox.Show("Sorry too many tries ToolTrakka will now exit", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}

								Environment.Exit(1);
							}
							else if (!blLogin)
							{

								PELLERIAUtilities.beep();
								MessageBox.Show("ToolTrakka could not log you in. Please contact your administrator", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								Environment.Exit(1);
							}
						}
						else
						{
							// Reads the first row of dvUsers after loading the admin user. An
							// empty admin password turns off all login checks, and every start
							// then gets user type 4.
							bllUsers.LoadAdminUser();

							if (bllUsers.dvUsers[0]["password"].ToString().Length == 0)
							{
								Globals.gblintCurrentUserType = 4;

								blLogin = true;
							}
							else
							{
								if (Globals.gblbUseWindowsLogins)
								{
									// The lookup key is the full current Windows identity name, so
									// the user table must hold that exact name. The role comes
									// from the matching row's RoleID, and no password is asked
									// for.
									if (bllUsers.GetUserByUserID(System.Security.Principal.WindowsIdentity.GetCurrent().Name))
									{
										DataTable dt = bllUsers.dtUserByUserName;

										if (dt.Rows.Count > 0)
										{
											Globals.gblintCurrentUserType = Convert.ToInt32(dt.Rows[0]["RoleID"]);

											blLogin = true;
										}
										else
										{
											// A Windows account with no matching user row exits
											// with code 1 rather than falling back to the password
											// dialog.
											PELLERIAUtilities.beep();
											MessageBox.Show("Your user name was not found. Please contact your administrator to obtain access to ToolTrakka", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
											Environment.Exit(1);
										}

									}
									else
									{

										PELLERIAUtilities.beep();
										MessageBox.Show("An error has occurred retrieving your user name. Please contact your administrator", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										Environment.Exit(1);
									}
								}
								else
								{
									// Windows not being used - use ToolTrakka standard login methid
									while (i < 4)
									{
										dlgLogin frmLogin = new dlgLogin();
										frmLogin.StartPosition = FormStartPosition.CenterParent;

										frmLogin.Controls["lblTries"].Text = "Try " + i.ToString() + " of 3";

										// The error label is hidden on the first try and shown
										// from the second try on, after a wrong entry.
										if (i > 1)
										{
											frmLogin.Controls["lblError"].Visible = true;
										}
										else
										{
											frmLogin.Controls["lblError"].Visible = false;
										}

										frmLogin.ShowDialog();

										if (frmLogin.DialogResult == DialogResult.OK)
										{
											if (bllUsers.GetUserByUserID(frmLogin.Controls["txtUserName"].Text))
											{
												DataTable dt = bllUsers.dtUserByUserName;

												if (dt.Rows.Count > 0)
												{
													// The user name must match ignoring letter case,
													// while the password must match exactly.
													if (frmLogin.Controls["txtUserName"].Text.ToUpper() == dt.Rows[0]["UserName"].ToString().ToUpper() &&
														frmLogin.Controls["txtPassword"].Text == dt.Rows[0]["Password"].ToString())
													{
														// RoleID becomes the current user type that the rest
														// of the program reads from Globals.
														Globals.gblintCurrentUserType = Convert.ToInt32(dt.Rows[0]["RoleID"]);

														blLogin = true;
														frmLogin.Dispose();
														break;
													}
													else
														blLogin = false;
												}
												else
												{
													// An unknown user name ends the loop at once,
													// without using up the remaining tries, and leads to
													// the could-not-log-you-in exit.
													blLogin = false;
													// User not found
													break;
												}

											}
											else
											{
												PELLERIAUtilities.beep();
												MessageBox.Show("An error has occurred in the log in process. Please contact your administrator", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
												Environment.Exit(1);
											}

											frmLogin.Dispose();

											i = i + 1;
										}
										else
										{
											blHitCancel = true;
											break;
										}
									}

									if (blHitCancel || i > 3)
									{
										if (i > 3)
										{
											MessageBox.Show("Sorry too many tries ToolTrakka will now exit", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										}

										Environment.Exit(1);
									}
									else if (!blLogin)
									{
										PELLERIAUtilities.beep();
										MessageBox.Show("ToolTrakka could not log you in. Please contact your administrator", "Log In Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
										Environment.Exit(1);
									}
								}
							}
						}
                    }
                    else
                    {
                        // Load returning false skips every later stage and exits with code 1.
                        MessageBox.Show("Error opening the config file");
                        Environment.Exit(1);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error opening the config file - " + ex.Message);
                    Environment.Exit(1);
                }

                // Runs only when every earlier stage succeeded, since each failure has already
                // ended the process.
                usersettings.ReadFormSettings(this);

                // Show Equipment due if set to show
                if (Globals.gblbShowMaintenanceDueDateReminders)
                {
                    // Reminders are checked against today's date. The status update runs before
                    // the count, so the count reflects the updated statuses.
                    BLLEquipmentMaintenanceDue MD = new BLLEquipmentMaintenanceDue(false, DateTime.Today, ref strErrorString);

                    // DisableDueItems true calls UpdateStatus, and false calls
                    // UpdateStatusOnDisable.
                    if (Globals.gblbDisableDueItems)
                    {
                        MD.UpdateStatus();
                    }
                    else
                    {
                        MD.UpdateStatusOnDisable();
                    }

                    // The dialog opens only when at least one item is due, and it is disposed as
                    // soon as it closes.
                    if (MD.GetNumberOfEquipmentDueForMaintenance() > 0)
                    {
                        dlgEquipmentMaintenanceDue frmEquipmentMaintenanceDue = new dlgEquipmentMaintenanceDue(DateTime.Now);

                        frmEquipmentMaintenanceDue.StartPosition = FormStartPosition.CenterParent;
                        frmEquipmentMaintenanceDue.ShowDialog();
                        frmEquipmentMaintenanceDue.Dispose();
                    }
                }

                // Update the hire rates for all containers

                BLLContainers cnt = new BLLContainers(ref strErrorString);

                // Every container's HireRate is worked out again from two summary views and
                // written back in one update at the end.
                DataView dv = cnt.Containers;
                // The two Load calls fill the summary views read on the next lines, so they must
                // run first.
                cnt.LoadContainersEquipmentSetSumOfHireRates();
                cnt.LoadContainersEquipmentSumOfHireRates();
                DataView dv_CantainersEquipmentSumOfHireRates = cnt.dvCantainersEquipmentSumOfHireRates;
                DataView dv_CantainersEquipmentSetSumOfHireRates = cnt.dvCantainersEquipmentSetSumOfHireRates;

                // DataView.Find searches the view's sort key, so both views must be sorted on
                // ContainerID before the loop calls Find with a ContainerID.
                dv_CantainersEquipmentSumOfHireRates.Sort = "ContainerID";
                dv_CantainersEquipmentSetSumOfHireRates.Sort = "ContainerID";

                foreach (DataRowView dr in cnt.Containers)
                {
                    // Starting at 0 means a container with no matching summary row in either view
                    // ends with a rate of 0, not its old value.
                    dr["HireRate"] = 0;

                    int intIndex_CantainersEquipmentSumOfHireRates = dv_CantainersEquipmentSumOfHireRates.Find(dr["ContainerID"]);

                    if (intIndex_CantainersEquipmentSumOfHireRates > -1)
                    {
                        // A database null turns into an empty string through ToString, so the
                        // length check treats a null total as 0.
                        if (dv_CantainersEquipmentSumOfHireRates[intIndex_CantainersEquipmentSumOfHireRates]["TotalHireRate"].ToString().Length > 0)
                        {
                            dr["HireRate"] = Convert.ToSingle(dv_CantainersEquipmentSumOfHireRates[intIndex_CantainersEquipmentSumOfHireRates]["TotalHireRate"]);
                        }
                        else
                        {
                            dr["HireRate"] = 0;
                        }
                    }

                    int intIndex_CantainersEquipmentSetSumOfHireRates = dv_CantainersEquipmentSetSumOfHireRates.Find(dr["ContainerID"]);

                    if (intIndex_CantainersEquipmentSetSumOfHireRates > -1)
                    {
                        if (dv_CantainersEquipmentSetSumOfHireRates[intIndex_CantainersEquipmentSetSumOfHireRates]["TotalHireRate"].ToString().Length > 0)
                        {
                            // The set total is added to the equipment total. For example, an
                            // equipment total of 12.5 and a set total of 7 give 19.5, and if only
                            // the set view has a row the result is 0 + 7 = 7.
                            dr["HireRate"] = Convert.ToSingle(dr["HireRate"]) + Convert.ToSingle(dv_CantainersEquipmentSetSumOfHireRates[intIndex_CantainersEquipmentSetSumOfHireRates]["TotalHireRate"]);
                        }
                    }
                }

                // Writes every recalculated HireRate from the containers view back to storage in
                // one call.
                cnt.UpdateContainerHireRates();
            }
            else
            {
                // Reached only when the licence check fails. Nothing else has been loaded at this
                // point, and the process exits with code 0.
                PELLERIAUtilities.beep();
                MessageBox.Show("Invalid Licence", "Invalid Licence", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Environment.Exit(0);
            }
		}
    }
}
