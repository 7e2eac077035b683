/*
 * Copies the current Globals values into the dialog's controls on Load, lets the user edit them,
 * and writes them back to Globals only when OK passes validation. The three number boxes share one
 * Validating handler that accepts only whole numbers of 0 or more, and OK runs it again across
 * every control before it copies anything. Locations come from BLLLocations and are bound by
 * LocationID. Closing by either button saves the form's own settings through the UserSettings of
 * the MDIParent1 instance this form creates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;

namespace tt
{
    /// <summary>
    /// Edits the settings that MDIParent1 reads into Globals at start-up and writes back to the
    /// settings file when it closes. OK sets the Globals; Cancel leaves them as they were.
    /// </summary>
    public partial class frmSetup : Form
    {
        /// <summary>
        /// This instance is used only for its UserSettings: read on Load and written and persisted
        /// on FormClosing.
        /// </summary>
        private MDIParent1 frm = new MDIParent1();
        private BLLLocations lo;
        /// <summary>
        /// Passed by ref to LoadLocations.
        /// </summary>
        private string strError = string.Empty;

        public frmSetup()
        {
            InitializeComponent();
        }

        private void frmSetup_Load(object sender, EventArgs e)
        {
            // Restores the form's own stored settings before the fields are filled from Globals.
            frm.UserSettings.ReadFormSettings(this);
            txtDataProvider.Text = Globals.DataProvider;
            txtPathToData.Text = Globals.PathToData;
            txtDataFileName.Text = Globals.DataFileName;
            txtConnectionStringPrefix.Text = Globals.ConnectionStringPrefix;
            txtConnectionStringSuffix.Text = Globals.ConnectionStringSuffix;
            chkBackupOnShutdown.Checked = Globals.gblBackupOnShutdown;
            chkShowBackupOnForm.Checked = Globals.gblShowBackupOnForm;
            txtBackupPath.Text = Globals.gblstrBackupPath;
            txtNumberOfBackups.Text = Globals.gblintNoOfBackups.ToString();
            txtConsumablePOPrefix.Text = Globals.gblstrConsumablePOPrefix;
            txtConsumablePOCurrentNumber.Text = Globals.gblintConsumablePOCurrentNumber.ToString();
            txtClothingPOPrefix.Text = Globals.gblstrClothingPOPrefix;
            txtClothingPOCurrentNumber.Text = Globals.gblintClothingPOCurrentNumber.ToString();
            chkShowMaintenanceDueDateReminders.Checked = Globals.gblbShowMaintenanceDueDateReminders;
            chkDisableDueItems.Checked = Globals.gblbDisableDueItems;
            chkUseWindowsLogins.Checked = Globals.gblbUseWindowsLogins;
            chkDeleteMissingEmployeeImports.Checked = Globals.gblbDeleteMissingEmployeeImports;
            chkMakeEmpNoBarcodeNoEmployeeImports.Checked = Globals.gblbMakeEmpNoBarcodeNoEmployeeImports;
            // Any stored conversion other than MMDDYY shows as checked. OK maps the box back to
            // only DDMMYY or MMDDYY, so a stored value that is neither comes back as DDMMYY once
            // OK is pressed.
            chkScanDatesDayFirst.Checked = Globals.gblintScanDateConversion != (int)Globals.ConvDateType.MMDDYY;

            // Opened from the missing-database loop at start-up there is no data to read the
            // locations from; the combo then stays empty and the location is kept.
            lo = new BLLLocations();
            try
            {
                lo.LoadLocations(ref strError);
                // The display and value columns are named before DataSource is set, so the binding
                // uses them from the start.
                cboLocation.DisplayMember = "LocationName";
                cboLocation.ValueMember = "LocationID";
                cboLocation.DataSource = lo.dvLocations;
                // Matched against the LocationID column of the bound view.
                cboLocation.SelectedValue = Globals.gblLocationID;
            }
            catch (Exception)
            {
                // Any failure in loading or binding disables the combo so no location can be
                // picked.
                cboLocation.Enabled = false;
            }

            // User type 1 may look but not change.
            btnOK.Enabled = Globals.gblintCurrentUserType != 1;
        }

        private void txtNumber_Validating(object sender, CancelEventArgs e)
        {
            int intValue;
            // TryParse fails on empty text, non-digits and values outside the int range. For
            // example, "-3" parses but fails the 0-or-more test, while "12" passes.
            if (!int.TryParse(((TextBox)sender).Text, out intValue) || intValue < 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("This value must be a whole number of 0 or more!", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Cancelling keeps focus in the box. btnCancel has CausesValidation off, so Cancel
                // can still close the dialog.
                e.Cancel = true;
            }
        }

        private void btnBrowseBackupPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                // Opens the browser at the path already typed, if any.
                dlg.SelectedPath = txtBackupPath.Text;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtBackupPath.Text = dlg.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Enter presses OK without leaving the box typed in, so every box is checked here.
            if (!ValidateChildren())
            {
                // DialogResult is left unset, so the dialog stays open for the user to correct the
                // value.
                return;
            }
            Globals.DataProvider = txtDataProvider.Text;
            Globals.PathToData = txtPathToData.Text;
            Globals.DataFileName = txtDataFileName.Text;
            Globals.ConnectionStringPrefix = txtConnectionStringPrefix.Text;
            Globals.ConnectionStringSuffix = txtConnectionStringSuffix.Text;
            // Built as MDIParent1 builds it from the settings at start-up.
            Globals.strCurrentConnectionString = Globals.ConnectionStringPrefix + Globals.PathToData + Globals.DataFileName + Globals.ConnectionStringSuffix;
            // SelectedValue is null when nothing was bound. In that case gblLocationID keeps its
            // previous value.
            if (cboLocation.SelectedValue != null)
            {
                Globals.gblLocationID = Convert.ToInt32(cboLocation.SelectedValue);
            }
            Globals.gblBackupOnShutdown = chkBackupOnShutdown.Checked;
            Globals.gblShowBackupOnForm = chkShowBackupOnForm.Checked;
            Globals.gblstrBackupPath = txtBackupPath.Text;
            // These conversions cannot throw because ValidateChildren has already confirmed each
            // number box parses to 0 or more.
            Globals.gblintNoOfBackups = Convert.ToInt32(txtNumberOfBackups.Text);
            Globals.gblstrConsumablePOPrefix = txtConsumablePOPrefix.Text;
            Globals.gblintConsumablePOCurrentNumber = Convert.ToInt32(txtConsumablePOCurrentNumber.Text);
            Globals.gblstrClothingPOPrefix = txtClothingPOPrefix.Text;
            Globals.gblintClothingPOCurrentNumber = Convert.ToInt32(txtClothingPOCurrentNumber.Text);
            Globals.gblbShowMaintenanceDueDateReminders = chkShowMaintenanceDueDateReminders.Checked;
            Globals.gblbDisableDueItems = chkDisableDueItems.Checked;
            Globals.gblbUseWindowsLogins = chkUseWindowsLogins.Checked;
            Globals.gblbDeleteMissingEmployeeImports = chkDeleteMissingEmployeeImports.Checked;
            Globals.gblbMakeEmpNoBarcodeNoEmployeeImports = chkMakeEmpNoBarcodeNoEmployeeImports.Checked;
            Globals.gblintScanDateConversion = (int)(chkScanDatesDayFirst.Checked ? Globals.ConvDateType.DDMMYY : Globals.ConvDateType.MMDDYY);
            // Setting DialogResult closes the modal dialog, which then raises FormClosing.
            DialogResult = DialogResult.OK;
        }

        private void frmSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for OK and Cancel alike, so the form's own settings are saved even when
            // the Globals are left unchanged.
            frm.UserSettings.WriteFormSettings(this);
            frm.UserSettings.Persist();
        }
    }
}
