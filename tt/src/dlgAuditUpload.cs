/*
 * Finds a barcode reader on a serial port, downloads its stored scan records through a TaskGenNet
 * controller, filters them and hands them to audit scan processing. The Upload click checks the
 * configured port and an optional warning dialog, then probes each port the controller lists until
 * one answers, subscribes to the controller's record events and starts the transfer. Each arriving
 * record is appended to arTransactions on the UI thread. When the completion event fires, the list
 * is filtered and replaced, lookup data is loaded into a BLLScanUpload, and clsScanAuditProcessing
 * processes the records, with errors reported back through strError. Close unsubscribes from the
 * controller before the form goes away.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using pelleria.com.au.ui.Application;
using System.Linq;
using tt.BLL;
using System.IO.Ports;
using TaskGenNet;
using tt.DAL;
using PELLERIAControls;
using pelleria.com.au.controls.Controls;

namespace tt
{
    public class dlgAuditUpload : Form
    {
        public dlgAuditUpload()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtStatus;

        /// <summary>
        /// Passed by ref to the business objects during completion and read afterwards to pick the
        /// message shown and to decide whether the device buffer is cleared.
        /// </summary>
        string strError = string.Empty;
        /// <summary>
        /// One controller serves the whole dialog, so the port chosen by the probe loop is the one
        /// used for the transfer and the buffer clear.
        /// </summary>
        TaskGenNet.Controller m_task = new TaskGenNet.Controller();
        TaskGenNet.Controller._DeviceInfo m_devInfo = new TaskGenNet.Controller._DeviceInfo();
        MDIParent1 frm = new MDIParent1();
        /// <summary>
        /// Stays null until the completion handler builds it.
        /// </summary>
        BLLScanUpload su = null;

        /// <summary>
        /// Holds the raw records as they arrive, then is replaced by the filtered list that
        /// ProcessScanData reads.
        /// </summary>
        ArrayList arTransactions = new ArrayList();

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
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(169, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 29);
            this.label1.TabIndex = 0;
            this.label1.Text = "Update Audit Scans";

            btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnClose.Location = new System.Drawing.Point(516, 58);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 28);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);

            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(516, 87);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 28);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;

            btnConnect.Location = new System.Drawing.Point(147, 154);
            btnConnect.Name = "btnConnect";
            btnConnect.Size = new System.Drawing.Size(261, 65);
            btnConnect.TabIndex = 3;
            btnConnect.Text = "Upload";
            btnConnect.UseVisualStyleBackColor = true;
            btnConnect.Click += new System.EventHandler(this.btnConnect_Click);

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(150, 254);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 17);
            label2.TabIndex = 4;
            label2.Text = "Status";

            txtStatus.Location = new System.Drawing.Point(239, 254);
            txtStatus.Name = "txtStatus";
            txtStatus.Size = new System.Drawing.Size(300, 22);
            txtStatus.TabIndex = 5;

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 386);

            this.Controls.Add(txtStatus);
            this.Controls.Add(label2);
            this.Controls.Add(btnConnect);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnClose);
            this.Controls.Add(label1);
            this.Name = "dlgAuditUpload";
            this.Text = "Audit Upload";
            this.Load += new System.EventHandler(this.dlgAuditUpload_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void dlgAuditUpload_Load(object sender, EventArgs e)
        {
            txtStatus.Text = "Waiting...";
        }

        private void btnConnect_Click(object sender, System.EventArgs e)
        {
            System.Collections.Generic.List<string> m_comlist = new System.Collections.Generic.List<string>();
            bool bResult = false;
            int i;
            bool reader = true;
            string result = "Com" + pelleria.com.au.globals.Globals.gblstrComPort;

            // The global port value only gates this action: a value of 0 gives "Com0" and stops
            // it, and the probe loop below still tries every listed port, not just the configured
            // one.
            if (result == "Com0")
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                MessageBox.Show("ToolTrakka has detected that you have not yet set up the barcode reader." + Environment.NewLine + Environment.NewLine + "You cannot perform this action until you have setup the reader" + Environment.NewLine + Environment.NewLine + "Please go to 'Setup Barcode Reader, Setup' and complete the setup before you attempt to upload data"
, "No Barcode Reader found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                reader = false;
            }
            else if (pelleria.com.au.globals.Globals.gblShowBarcodeReaderWarnings)
            {
                pelleria.com.au.utilities.PELLERIAUtilities.beep();
                //show warning notice to the user
                Form f2 = new dlgReaderWarning();
                f2.StartPosition = FormStartPosition.CenterParent;
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    reader = true;
                }
                else
                {
                    reader = false;
                }
            }

            // When reader is false no port is probed, so bResult stays false and the not-found
            // message below is also shown.
            if (reader)
            {
                m_task.GetSerialPortNames(ref m_comlist);

                // Every port is configured and probed in turn until one answers. bResult is then
                // true and m_task is left set to the port that answered.
                for (i = 0; i < m_comlist.Count; i++)
                {
                    // Each candidate port is set to 9600 baud, no parity, 8 data bits and one stop
                    // bit before being probed.
                    m_task.SerialPortSetting(m_comlist[i], 9600, Parity.None, 8, StopBits.One);
                    if (GetDeviceInfo())
                    {
                        bResult = true;
                        break;
                    }
                }
            }

            if (bResult == false)
            {
                MessageBox.Show("The barcode reader could not be found!", "No Barcode Reader", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The handlers are subscribed before GetPDX starts the transfer, so no record
                // event is raised with nothing listening.
                this.AddRecvEvents();
                m_task.GetPDX(1, 5);
                // The button is not re-enabled in this form, so a dialog instance starts at most
                // one successful transfer.
                this.btnConnect.Enabled = false;
            }
            txtStatus.Text = "Uploading...";
        }

        // Handles the Close button
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Unsubscribing before Close stops later controller events from calling into the
            // closed form.
            RemoveRecvEvents();
            // close form
            Close();
        }

        // This function returns true if transport was Connect
        private bool GetDeviceInfo()
        {
            bool bResult = false;
            // A return of 0 from the controller counts as a response, and m_devInfo is filled by
            // ref as part of the probe.
            if (m_task.GetDeviceInfo(ref m_devInfo) == 0)
            {
                bResult = true;
            }

            return (bResult);
        }

        private void AddRecvEvents()
        {
            if (null != m_task)
            {
                // Removing first means a repeated call leaves exactly one subscription of each
                // handler instead of two.
                RemoveRecvEvents();
                m_task.PDXEvent += new Controller.PDXRecvEventHandler(this.OnPDXDataArrived);
                m_task.PDXCompleted += new Controller.PDXRecvCompleted(this.OnPDXDataRecvCompleted);
            }
        }

        private void RemoveRecvEvents()
        {
            if (null != m_task)
            {
                // A new delegate instance can remove the earlier subscription because delegates
                // compare equal by target and method.
                m_task.PDXEvent -= new Controller.PDXRecvEventHandler(this.OnPDXDataArrived);
                m_task.PDXCompleted -= new Controller.PDXRecvCompleted(this.OnPDXDataRecvCompleted);
            }
        }

        /// <summary>
        /// Receives each record from the controller, which may be on a thread other than the UI
        /// thread, and forwards it unchanged.
        /// </summary>
        private void OnPDXDataArrived(string PDX, bool Header)
        {
            PDXDataArrived(PDX, Header);
        }

        private delegate void InvokePDXDataArrived(string PDX, bool Header);
        private void PDXDataArrived(string PDX, bool Header)  // Have to marshal to the correct thread
        {
            // arTransactions is a plain ArrayList, so the Add happens only on the UI thread. The
            // write to txtStatus below also runs only on the UI thread.
            if (this.InvokeRequired)
            {
                // Invoke runs this method again on the UI thread, where it takes the else branch;
                // the return stops the calling thread from going on to touch the form.
                this.Invoke(new InvokePDXDataArrived(PDXDataArrived), PDX, Header);
                return;
            }
            else
            {
                arTransactions.Add(PDX);
            }
            txtStatus.Text = "Receiving...";
        }

        /// <summary>
        /// Receives the end-of-transfer signal with the controller's success flag and forwards it
        /// unchanged.
        /// </summary>
        private void OnPDXDataRecvCompleted(bool Result)
        {
            PDXDataRecvCompleted(Result);
        }

        private delegate void InvokePDXDataRecvCompleted(bool Result);
        private void PDXDataRecvCompleted(bool Result) // Have to marshal to the correct thread
        {
            StringBuilder sb = new StringBuilder();
            // Collects only the records that pass both filters below.
            ArrayList tempAR = new ArrayList();

            // Invoke blocks the reader's thread until the UI thread finishes this whole method,
            // including the message boxes. The status write after the if block then runs only on
            // the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new InvokePDXDataRecvCompleted(PDXDataRecvCompleted), Result);
                return;
            }
            else
            {
                // replace ETX & remove PDX headers and footers
                foreach (Object o in arTransactions)
                {
                    // Each record is copied one character at a time into sb, with ETX characters
                    // turned into spaces.
                    for (int i = 0; i < o.ToString().Length; i++)
                    {
                        if (o.ToString()[i] == pelleria.com.au.globals.Globals.chrETX)
                        {
                            sb.Append(" "); // replace ETX with a space
                        }
                        else
                        {
                            sb.Append(o.ToString()[i]);
                        }
                    }

                    // An empty record is skipped.
                    if (sb.ToString().Length > 0)
                    {
                        // Once ETX bytes become spaces, records beginning with "DATA" are dropped
                        // as header records.
                        if (!sb.ToString().StartsWith("DATA", StringComparison.Ordinal))
                        {
                            // The character just before the last one is tested, so for "T123 0 "
                            // that is '0' and the record is dropped as an end record. Every other
                            // non-empty record is kept, including a one-character record.
                            if (sb.ToString().Length < 2 || sb.ToString().Substring(sb.ToString().Length - 2, 1) != "0")
                            {
                                tempAR.Add(sb.ToString());
                            }
                        }
                    }
                    // sb is shared by every record, so without this clear each record would carry
                    // all earlier text with it.
                    sb.Clear();
                }
                // From here on arTransactions holds only the kept records.
                this.arTransactions = tempAR;

                su = new BLL.BLLScanUpload(false, ref strError);
                // Both lookups are loaded before su is handed to the processor.
                su.LoadEquipmentLocationsAudit();
                su.LoadJobBarcodes();

                clsScanAuditProcessing csp = new clsScanAuditProcessing(su, ref strError);

                // A false result with strError still empty is reported as a success with scan
                // errors, while a non-empty strError is reported as a failed upload.
                if (!csp.ProcessScanData(arTransactions, ref strError))
                {
                    if (strError.Length == 0)
                    {
                        pelleria.com.au.utilities.PELLERIAUtilities.beep();
                        MessageBox.Show("Data upload was successfully processed but there was at least one scan error " + strError, "Success but with error(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show("Data upload failed - Error Message - " + strError + " Please report this error to support", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The buffer on channel 1 is cleared only after a successful transfer whose records
                // were processed without an error, and it is the same channel GetPDX(1, 5) reads from.
                if (Result && strError.Length == 0)
                {
                    m_task.ClearDataBuffer(1);
                }
            }
            // The status reads Completed whether processing succeeded or failed.
            txtStatus.Text = "Completed";
        }
    }
}
