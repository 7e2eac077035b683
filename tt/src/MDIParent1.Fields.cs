/*
 * Holds the main MDI form's state and construction. Field initializers read the running assembly's
 * version, create a Controller, fetch a settings manager keyed by the product name and create app
 * settings, all before the constructor body runs InitializeComponent and then sets the main menu.
 * The properties expose the settings manager and pass a StatusStrip through to
 * MDIParentStatusStripText.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using TaskGenNet;
using PELLERIANumericTextBoxColumn;
using PELLERIADateTimeTextBox;
using pelleria.com.au.PELLERIAAppSettings;
using PELLERIADataGridViewDateTimeColumn;
using PELLERIA_LM;
using pelleria.com.au.UserSettings;
using System.Net.Mail;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace tt
{
    public partial class MDIParent1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        string strCurrentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        string strCurrentMajorVersion = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString(); 
        private Controller m_task = new Controller();
        private UserSettingsManager usersettings = UserSettingsManager.GetUserSettingsManager(Application.ProductName);
        private PELLERIA_LM.lm lm = new PELLERIA_LM.lm();
        private string strError = string.Empty;
        public pelleria.com.au.PELLERIAAppSettings.PELLERIAAppSettings AppSettings = new pelleria.com.au.PELLERIAAppSettings.PELLERIAAppSettings();
        string strHeading = "Employee Barcodes"; 

        public MDIParent1()
        {
            InitializeComponent();

            // Runs after InitializeComponent so menuStrip refers to the control set up there; as
            // MainMenuStrip it is the strip that MDI child menus merge into.
            this.MainMenuStrip = this.menuStrip;
        }

        public UserSettingsManager UserSettings
        {
            get 
            {
                return usersettings;
            }
        }

        public StatusStrip mdiParentStatusStripText
        {
            set 
            { 
                // Both accessors forward to MDIParentStatusStripText with no checks.
                MDIParentStatusStripText = value;
            }
            get
            {
                return MDIParentStatusStripText;
            }
        }
    }
}
