namespace tt
{
    partial class frmSetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtDataProvider = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPathToData = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDataFileName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtConnectionStringPrefix = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtConnectionStringSuffix = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.chkBackupOnShutdown = new System.Windows.Forms.CheckBox();
            this.chkShowBackupOnForm = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBackupPath = new System.Windows.Forms.TextBox();
            this.btnBrowseBackupPath = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNumberOfBackups = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtConsumablePOPrefix = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtConsumablePOCurrentNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtClothingPOPrefix = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtClothingPOCurrentNumber = new System.Windows.Forms.TextBox();
            this.chkShowMaintenanceDueDateReminders = new System.Windows.Forms.CheckBox();
            this.chkDisableDueItems = new System.Windows.Forms.CheckBox();
            this.chkUseWindowsLogins = new System.Windows.Forms.CheckBox();
            this.chkDeleteMissingEmployeeImports = new System.Windows.Forms.CheckBox();
            this.chkMakeEmpNoBarcodeNoEmployeeImports = new System.Windows.Forms.CheckBox();
            this.chkScanDatesDayFirst = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Data Provider";
            // 
            // txtDataProvider
            // 
            this.txtDataProvider.Location = new System.Drawing.Point(170, 15);
            this.txtDataProvider.Name = "txtDataProvider";
            this.txtDataProvider.Size = new System.Drawing.Size(250, 20);
            this.txtDataProvider.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Path To Data";
            // 
            // txtPathToData
            // 
            this.txtPathToData.Location = new System.Drawing.Point(170, 43);
            this.txtPathToData.Name = "txtPathToData";
            this.txtPathToData.Size = new System.Drawing.Size(250, 20);
            this.txtPathToData.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Data File Name";
            // 
            // txtDataFileName
            // 
            this.txtDataFileName.Location = new System.Drawing.Point(170, 71);
            this.txtDataFileName.Name = "txtDataFileName";
            this.txtDataFileName.Size = new System.Drawing.Size(250, 20);
            this.txtDataFileName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 102);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Connection String Prefix";
            // 
            // txtConnectionStringPrefix
            // 
            this.txtConnectionStringPrefix.Location = new System.Drawing.Point(170, 99);
            this.txtConnectionStringPrefix.Name = "txtConnectionStringPrefix";
            this.txtConnectionStringPrefix.Size = new System.Drawing.Size(250, 20);
            this.txtConnectionStringPrefix.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Connection String Suffix";
            // 
            // txtConnectionStringSuffix
            // 
            this.txtConnectionStringSuffix.Location = new System.Drawing.Point(170, 127);
            this.txtConnectionStringSuffix.Name = "txtConnectionStringSuffix";
            this.txtConnectionStringSuffix.Size = new System.Drawing.Size(250, 20);
            this.txtConnectionStringSuffix.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 158);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Tool Store";
            // 
            // cboLocation
            // 
            this.cboLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocation.Location = new System.Drawing.Point(170, 155);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(250, 20);
            this.cboLocation.TabIndex = 11;
            // 
            // chkBackupOnShutdown
            // 
            this.chkBackupOnShutdown.AutoSize = true;
            this.chkBackupOnShutdown.Location = new System.Drawing.Point(12, 183);
            this.chkBackupOnShutdown.Name = "chkBackupOnShutdown";
            this.chkBackupOnShutdown.TabIndex = 12;
            this.chkBackupOnShutdown.Text = "Back up the data on shutdown";
            // 
            // chkShowBackupOnForm
            // 
            this.chkShowBackupOnForm.AutoSize = true;
            this.chkShowBackupOnForm.Location = new System.Drawing.Point(12, 211);
            this.chkShowBackupOnForm.Name = "chkShowBackupOnForm";
            this.chkShowBackupOnForm.TabIndex = 13;
            this.chkShowBackupOnForm.Text = "Show the backup form before backing up";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 242);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "Backup Path";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.Location = new System.Drawing.Point(170, 239);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new System.Drawing.Size(215, 20);
            this.txtBackupPath.TabIndex = 15;
            // 
            // btnBrowseBackupPath
            // 
            this.btnBrowseBackupPath.Location = new System.Drawing.Point(390, 238);
            this.btnBrowseBackupPath.Name = "btnBrowseBackupPath";
            this.btnBrowseBackupPath.Size = new System.Drawing.Size(30, 22);
            this.btnBrowseBackupPath.TabIndex = 16;
            this.btnBrowseBackupPath.Text = "...";
            this.btnBrowseBackupPath.Click += new System.EventHandler(this.btnBrowseBackupPath_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 270);
            this.label8.Name = "label8";
            this.label8.TabIndex = 17;
            this.label8.Text = "Number Of Backups";
            // 
            // txtNumberOfBackups
            // 
            this.txtNumberOfBackups.Location = new System.Drawing.Point(170, 267);
            this.txtNumberOfBackups.Name = "txtNumberOfBackups";
            this.txtNumberOfBackups.Size = new System.Drawing.Size(80, 20);
            this.txtNumberOfBackups.TabIndex = 18;
            this.txtNumberOfBackups.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumber_Validating);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(450, 18);
            this.label9.Name = "label9";
            this.label9.TabIndex = 19;
            this.label9.Text = "Consumable PO Prefix";
            // 
            // txtConsumablePOPrefix
            // 
            this.txtConsumablePOPrefix.Location = new System.Drawing.Point(622, 15);
            this.txtConsumablePOPrefix.Name = "txtConsumablePOPrefix";
            this.txtConsumablePOPrefix.Size = new System.Drawing.Size(120, 20);
            this.txtConsumablePOPrefix.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(450, 46);
            this.label10.Name = "label10";
            this.label10.TabIndex = 21;
            this.label10.Text = "Consumable PO Current No.";
            // 
            // txtConsumablePOCurrentNumber
            // 
            this.txtConsumablePOCurrentNumber.Location = new System.Drawing.Point(622, 43);
            this.txtConsumablePOCurrentNumber.Name = "txtConsumablePOCurrentNumber";
            this.txtConsumablePOCurrentNumber.Size = new System.Drawing.Size(120, 20);
            this.txtConsumablePOCurrentNumber.TabIndex = 22;
            this.txtConsumablePOCurrentNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumber_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(450, 74);
            this.label11.Name = "label11";
            this.label11.TabIndex = 23;
            this.label11.Text = "Clothing PO Prefix";
            // 
            // txtClothingPOPrefix
            // 
            this.txtClothingPOPrefix.Location = new System.Drawing.Point(622, 71);
            this.txtClothingPOPrefix.Name = "txtClothingPOPrefix";
            this.txtClothingPOPrefix.Size = new System.Drawing.Size(120, 20);
            this.txtClothingPOPrefix.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(450, 102);
            this.label12.Name = "label12";
            this.label12.TabIndex = 25;
            this.label12.Text = "Clothing PO Current No.";
            // 
            // txtClothingPOCurrentNumber
            // 
            this.txtClothingPOCurrentNumber.Location = new System.Drawing.Point(622, 99);
            this.txtClothingPOCurrentNumber.Name = "txtClothingPOCurrentNumber";
            this.txtClothingPOCurrentNumber.Size = new System.Drawing.Size(120, 20);
            this.txtClothingPOCurrentNumber.TabIndex = 26;
            this.txtClothingPOCurrentNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtNumber_Validating);
            // 
            // chkShowMaintenanceDueDateReminders
            // 
            this.chkShowMaintenanceDueDateReminders.AutoSize = true;
            this.chkShowMaintenanceDueDateReminders.Location = new System.Drawing.Point(450, 127);
            this.chkShowMaintenanceDueDateReminders.Name = "chkShowMaintenanceDueDateReminders";
            this.chkShowMaintenanceDueDateReminders.TabIndex = 27;
            this.chkShowMaintenanceDueDateReminders.Text = "Show maintenance due date reminders";
            // 
            // chkDisableDueItems
            // 
            this.chkDisableDueItems.AutoSize = true;
            this.chkDisableDueItems.Location = new System.Drawing.Point(450, 155);
            this.chkDisableDueItems.Name = "chkDisableDueItems";
            this.chkDisableDueItems.TabIndex = 28;
            this.chkDisableDueItems.Text = "Disable due items";
            // 
            // chkUseWindowsLogins
            // 
            this.chkUseWindowsLogins.AutoSize = true;
            this.chkUseWindowsLogins.Location = new System.Drawing.Point(450, 183);
            this.chkUseWindowsLogins.Name = "chkUseWindowsLogins";
            this.chkUseWindowsLogins.TabIndex = 29;
            this.chkUseWindowsLogins.Text = "Use Windows logins";
            // 
            // chkDeleteMissingEmployeeImports
            // 
            this.chkDeleteMissingEmployeeImports.AutoSize = true;
            this.chkDeleteMissingEmployeeImports.Location = new System.Drawing.Point(450, 211);
            this.chkDeleteMissingEmployeeImports.Name = "chkDeleteMissingEmployeeImports";
            this.chkDeleteMissingEmployeeImports.TabIndex = 30;
            this.chkDeleteMissingEmployeeImports.Text = "Delete employees missing from an import";
            // 
            // chkMakeEmpNoBarcodeNoEmployeeImports
            // 
            this.chkMakeEmpNoBarcodeNoEmployeeImports.AutoSize = true;
            this.chkMakeEmpNoBarcodeNoEmployeeImports.Location = new System.Drawing.Point(450, 239);
            this.chkMakeEmpNoBarcodeNoEmployeeImports.Name = "chkMakeEmpNoBarcodeNoEmployeeImports";
            this.chkMakeEmpNoBarcodeNoEmployeeImports.TabIndex = 31;
            this.chkMakeEmpNoBarcodeNoEmployeeImports.Text = "Make the employee no. the barcode no. on import";
            // 
            // chkScanDatesDayFirst
            // 
            this.chkScanDatesDayFirst.AutoSize = true;
            this.chkScanDatesDayFirst.Location = new System.Drawing.Point(450, 267);
            this.chkScanDatesDayFirst.Name = "chkScanDatesDayFirst";
            this.chkScanDatesDayFirst.TabIndex = 32;
            this.chkScanDatesDayFirst.Text = "Scanned dates are day first (DD/MM/YY)";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(597, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 33;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(687, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "Cancel";
            // 
            // frmSetup
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(774, 340);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDataProvider);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPathToData);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDataFileName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtConnectionStringPrefix);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtConnectionStringSuffix);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.chkBackupOnShutdown);
            this.Controls.Add(this.chkShowBackupOnForm);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBackupPath);
            this.Controls.Add(this.btnBrowseBackupPath);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNumberOfBackups);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtConsumablePOPrefix);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtConsumablePOCurrentNumber);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtClothingPOPrefix);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtClothingPOCurrentNumber);
            this.Controls.Add(this.chkShowMaintenanceDueDateReminders);
            this.Controls.Add(this.chkDisableDueItems);
            this.Controls.Add(this.chkUseWindowsLogins);
            this.Controls.Add(this.chkDeleteMissingEmployeeImports);
            this.Controls.Add(this.chkMakeEmpNoBarcodeNoEmployeeImports);
            this.Controls.Add(this.chkScanDatesDayFirst);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Defaults";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetup_FormClosing);
            this.Load += new System.EventHandler(this.frmSetup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDataProvider;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPathToData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDataFileName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtConnectionStringPrefix;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtConnectionStringSuffix;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.CheckBox chkBackupOnShutdown;
        private System.Windows.Forms.CheckBox chkShowBackupOnForm;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtBackupPath;
        private System.Windows.Forms.Button btnBrowseBackupPath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtNumberOfBackups;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtConsumablePOPrefix;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtConsumablePOCurrentNumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtClothingPOPrefix;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtClothingPOCurrentNumber;
        private System.Windows.Forms.CheckBox chkShowMaintenanceDueDateReminders;
        private System.Windows.Forms.CheckBox chkDisableDueItems;
        private System.Windows.Forms.CheckBox chkUseWindowsLogins;
        private System.Windows.Forms.CheckBox chkDeleteMissingEmployeeImports;
        private System.Windows.Forms.CheckBox chkMakeEmpNoBarcodeNoEmployeeImports;
        private System.Windows.Forms.CheckBox chkScanDatesDayFirst;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
