/*
 * Uploads barcode scans from a serial-port reader and hands them to the scan processing layer.
 * Clicking Upload checks that a port is set up and can show a warning dialog. It then probes each
 * serial port except the kiosk port until one answers GetDeviceInfo, subscribes to the
 * controller's events and starts the download with GetPDX. Record events append raw strings to
 * arTransactions on the UI thread. The completion event filters those strings, runs
 * clsScanProcessing with either the chosen date or the reader's date, clears the reader and
 * reports the result. arTransactions is the state shared between the two event paths and is
 * emptied before each download.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using System.IO.Ports;
using TaskGenNet;
using tt.BLL;


namespace tt
{
  public class dlgBarcodeScanUpload2 : System.Windows.Forms.Form
  {
    /// <summary>
    /// Both delegate types let the handlers call themselves again through Control.Invoke when they
    /// are raised off the UI thread.
    /// </summary>
    delegate void InvokeDataRecvCompleted(bool Result);
    delegate void InvokePDXDataArrived(string PDX, bool Header);

    private MDIParent1.ScanType _type;
    /// <summary>
    /// Passed by ref into BLLScanUpload, clsScanProcessing and ProcessScanData. After a false
    /// ProcessScanData result, an empty value separates partial success from outright failure.
    /// </summary>
    private string  strError = String.Empty;
		/// <summary>
		/// One controller serves port probing, event subscription, the download and clearing the
		/// reader's buffer.
		/// </summary>
		private Controller m_TaskGen = new Controller();
    private Controller._DeviceInfo m_device = new Controller._DeviceInfo();
    /// <summary>
    /// Raw records collected between the start of GetPDX and its completion event, all added on the
    /// UI thread.
    /// </summary>
    private ArrayList arTransactions = new ArrayList();
    private MDIParent1 frm = new MDIParent1();

    internal System.Windows.Forms.Timer tmrClock;
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btnConnect;
    private System.Windows.Forms.RadioButton radUseThisDate;
    private System.Windows.Forms.RadioButton radUseReader;
    private System.Windows.Forms.TextBox txtStatus;
    private VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePicker txtDateToUse;
    private Button btnClose;
    private Label label1;
    private GroupBox groupBox1;
    #region Constructor
    public dlgBarcodeScanUpload2 (MDIParent1.ScanType Type)
    {
      InitializeComponent();
      _type = Type;
    }
    #endregion
    #region Private Event Handling
    /// <summary>
    /// Detaching first means repeated Upload clicks keep a single subscription, so each record is
    /// added to arTransactions only once.
    /// </summary>
    private void AddUploadHandler()
    {
      RemoveUploadHandler();
      if (m_TaskGen != null)
      {
        m_TaskGen.PDXEvent += new Controller.PDXRecvEventHandler(OnPDXDataArrived);
        m_TaskGen.PDXCompleted += new Controller.PDXRecvCompleted(OnDataRecvCompleted);
      }
    }
    private void RemoveUploadHandler()
    {
      if (m_TaskGen != null)
      {
        m_TaskGen.PDXEvent -= new Controller.PDXRecvEventHandler(OnPDXDataArrived);
        m_TaskGen.PDXCompleted -= new Controller.PDXRecvCompleted(OnDataRecvCompleted);
      }
    }

    /// <summary>
    /// The controller may raise this on a worker thread, so it only forwards to the method that
    /// marshals onto the UI thread.
    /// </summary>
    private void OnPDXDataArrived(String PDX, bool Header)
    {
      PDXDataArrived(PDX, Header);
    }

    #endregion
    #region Private Methods
    /// <summary>
    /// When called off the UI thread, it calls itself again synchronously through Invoke, so the
    /// ArrayList is only changed on the UI thread.
    /// </summary>
    private void PDXDataArrived(String PDX, Boolean Header)
    {
      if (this.InvokeRequired)
      {
        InvokePDXDataArrived invoke = new InvokePDXDataArrived(PDXDataArrived);
        this.Invoke(invoke, new object[2] { PDX, Header });
      }
      else
      {
        arTransactions.Add(PDX);
      }
    }
    public void OnDataRecvCompleted(bool Result)
    {
      DataRecvCompleted(Result);
    }

    /// <summary>
    /// Runs on the UI thread once the download finishes. It filters the received records,
    /// processes the scans and then clears the reader. The reader is cleared once ProcessScanData
    /// returns (it saves the batch even when single scans fail), so a failed receive or an
    /// exception during processing leaves the scans on the device.
    /// </summary>
    private void DataRecvCompleted(bool Result)
    {
      // One builder is reused for every record and cleared at the end of each loop pass.
      StringBuilder sb = new StringBuilder();
      ArrayList alAllScans = new ArrayList();
      clsScanProcessing clSP;
      int j;


        if (this.InvokeRequired)
        {
            InvokeDataRecvCompleted invoke = new InvokeDataRecvCompleted(DataRecvCompleted);
            Invoke(invoke, new object[1] { Result });
        }
        else
        { 
            if (!Result)
            {
                MessageBox.Show("Receive Data fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.None);
                return;
            }

            //convert into a text file containing scans
            foreach (object o in arTransactions)
            {
                for (int i = 0; i < o.ToString().Length; i++)
                {
                    if (o.ToString()[i] == 3)
                    {
                        sb.Append(" ");
                    }
                    else
                    {
                        sb.Append(o.ToString()[i]);
                    }
                }

                if (sb.ToString().Length > 0)
                {
                    if (!sb.ToString().StartsWith("DATA", StringComparison.Ordinal))   //handle error records from reader - look for "DATA" at the start which tells us this is an error record
                    {
                        // Reads the second-to-last character as the record's processed flag, so a
                        // record ending in "0x" has already been uploaded. Example: "... 0\r" is
                        // skipped. A one-character record is kept.
                        if (sb.ToString().Length < 2 || sb.ToString().Substring(sb.ToString().Length - 2, 1) != "0")   //only get the unprocessed records
                        {
                            //strip out the double spaces because these will cause us grief and trouble later on!
                            string s1 = PELLERIAUtilities.StripMultipleSpaces(sb.ToString());
                            alAllScans.Add(s1);
                        }
                    }
                }
                sb.Clear();
            }
            // When every record was filtered out, nothing is processed and the reader's buffer is
            // not cleared, because ClearDataBuffer runs only in the else branch.
            if (alAllScans.Count == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("There was no data in the reader", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                BLLScanUpload clSU = new BLLScanUpload(true, ref strError);
                // The picker's displayed text ("dd MMMM yyyy HH:mm") is parsed back into a
                // DateTime. Otherwise the overload without a date is used, which is the
                // reader-date option checked by default.
                if (radUseThisDate.Checked)
                {
                    clSP = new clsScanProcessing(Convert.ToDateTime(txtDateToUse.Text), ref clSU, ref strError);
                }
                else
                {
                    clSP = new clsScanProcessing(ref clSU, ref strError);
                }

                //now we call the class to do all the dirty work!
                bool bProcessed = clSP.ProcessScanData(alAllScans, this._type, ref strError);
                //now clear the buffer in the reader
                j = m_TaskGen.ClearDataBuffer(1);
                // A false result has two meanings, which are told apart by whether strError was
                // filled in.
                if (!bProcessed)
                {
                    if (strError.Length == 0)   //this means success with at least one error! so we can display the error report!
                    {
                        PELLERIAUtilities.beep();
                        MessageBox.Show("Data upload was successfully processed but there was at least one scan error - Click OK to see a printable error report", "Success but with error(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The printable report is built from the error rows that clSU collected
                        // while processing.
                        frmrptScanErrors frmSE = new frmrptScanErrors(clSU.ScanErrorsTable);   //since we didnt have an error this is Ok!
                        frmSE.Show();
                    }
                    else
                    {
                        MessageBox.Show("Data upload failed - Error Message - " + strError + " Please report this error to support", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    PELLERIAUtilities.beep();
                    MessageBox.Show("Data upload successfully processed", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The status box is set only on full success. The other outcomes report
                    // through message boxes alone.
                    txtStatus.Text = "Completed";
                }
            } 
        }
    }

    /// <summary>
    /// Returns true when GetDeviceInfo succeeds (returns 0). DataExist is reset to false and
    /// becomes true as soon as any form on the device has at least one record.
    /// </summary>
    bool DeviceExistData(ref bool DataExist)
    {
      #region Local Declaration
      Controller._DeviceInfo deviceInfo = new Controller._DeviceInfo();
      bool bExist = false;
      #endregion

      DataExist = false;
      if (m_TaskGen.GetDeviceInfo(ref deviceInfo) == 0)
      {
        bExist = true;

        for (int i = 0; i < deviceInfo.Forms.Count; i++)
        {
          if (deviceInfo.Forms[i].RecordCount > 0)
          {
            DataExist = true;
            break;
          }
        }
      }
      return bExist;
    }

    #endregion
    #region Control Events

    /// <summary>
    /// Checks the setup, then probes the ports, then starts the download. Processing continues in
    /// the event handlers once GetPDX is under way.
    /// </summary>
    private void btnConnect_Click(object sender, EventArgs e)
    {
        List<string> m_strList = new List<string>();
        bool devExist = false;
        int i;
        bool bResult = true;

        String strControlPort = "Com" + Globals.gblstrComPort;
        // A stored port of "0" yields "Com0", which is treated as no reader configured.
        if (strControlPort == "Com0") {
          PELLERIAUtilities.beep();

          MessageBox.Show("ToolTrakka has detected that you have not yet set up the barcode reader." + System.Environment.NewLine + System.Environment.NewLine + "You cannot perform this action until you have setup the reader" + 
            System.Environment.NewLine + System.Environment.NewLine
            + "Please go to 'Setup Barcode Reader, Setup' and complete the setup before you attempt to upload data", "No Barcode Reader found", MessageBoxButtons.OK, MessageBoxIcon.Error);

          bResult = false;
        }
        else
        {
          // The warning dialog appears only when the global flag is on, and cancelling it stops
          // the upload.
          if (Globals.gblShowBarcodeReaderWarnings == true) {
            PELLERIAUtilities.beep();

             Form frm = new dlgReaderWarning();
            frm.StartPosition = FormStartPosition.CenterParent;

            if (frm.ShowDialog() == DialogResult.OK)
            {
              bResult = true;
            }
            else
            {
              //user pressed cancel so dont do anything
              bResult = false;
            }
          }
        }

        if (bResult) { 
          m_TaskGen.GetSerialPortNames(ref m_strList);

          for (i = 0; i < m_strList.Count; i++)
          {
            // Substring(3) drops the first three characters of the port name, so "COM4" is
            // compared as "4" against the kiosk port, and that port is never probed.
            if (m_strList[i].Substring(3) != Globals.gblstrKioskPort)
            {
              // Each candidate is opened at 9600 baud, no parity, 8 data bits and one stop bit.
              // The loop breaks on the first port that answers, so the controller keeps that
              // port's settings.
              m_TaskGen.SerialPortSetting(m_strList[i], 9600, Parity.None, 8, StopBits.One);

              if (m_TaskGen.GetDeviceInfo(ref m_device) == 0)
              {
                devExist = true;
                break;
              }
            }
          }
        }

        // devExist also stays false when setup was missing or the warning was cancelled, so this
        // message follows in those cases too.
        if (!devExist)
        {
            MessageBox.Show("The barcode reader could not be found!", "No Barcode Reader", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
            // Emptied before the new download so records from an earlier upload on this dialog are
            // not processed again.
            arTransactions.Clear();
            // The handlers are attached before GetPDX starts, so no record event is raised without
            // a listener. A -1 from GetPDX is reported as a port-open failure.
            AddUploadHandler();

          //call the get method and put the event handler in place which will then process the data that we get
          if (m_TaskGen.GetPDX(1, 5) == -1)
          {
            MessageBox.Show("Port open fail !!", "System Message", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
        }
    }
    #endregion


    private void btnClose_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Builds the designer layout. radUseReader starts checked, so the reader's date is used unless
    /// "Use This date" is chosen.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBarcodeScanUpload2));
      this.tmrClock = new System.Windows.Forms.Timer(this.components);
      this.btnConnect = new System.Windows.Forms.Button();
      this.radUseThisDate = new System.Windows.Forms.RadioButton();
      this.radUseReader = new System.Windows.Forms.RadioButton();
      this.txtStatus = new System.Windows.Forms.TextBox();
      this.txtDateToUse = new VisualHint.SmartFieldPackEditor.DateTimePack.DateTimePicker();
      this.btnClose = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      ((System.ComponentModel.ISupportInitialize)(this.txtDateToUse)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tmrClock
      // 
      this.tmrClock.Interval = 300;
      // 
      // btnConnect
      // 
      this.btnConnect.Font = new System.Drawing.Font("Verdana", 7.8F);
      this.btnConnect.Location = new System.Drawing.Point(46, 124);
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(169, 43);
      this.btnConnect.TabIndex = 166;
      this.btnConnect.Text = "Upload";
      this.btnConnect.UseVisualStyleBackColor = true;
      this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
      // 
      // radUseThisDate
      // 
      this.radUseThisDate.AutoSize = true;
      this.radUseThisDate.Location = new System.Drawing.Point(52, 73);
      this.radUseThisDate.Name = "radUseThisDate";
      this.radUseThisDate.Size = new System.Drawing.Size(125, 21);
      this.radUseThisDate.TabIndex = 167;
      this.radUseThisDate.Text = "Use This date";
      this.radUseThisDate.UseVisualStyleBackColor = true;
      // 
      // radUseReader
      // 
      this.radUseReader.AutoSize = true;
      this.radUseReader.Checked = true;
      this.radUseReader.Location = new System.Drawing.Point(52, 30);
      this.radUseReader.Name = "radUseReader";
      this.radUseReader.Size = new System.Drawing.Size(209, 21);
      this.radUseReader.TabIndex = 168;
      this.radUseReader.TabStop = true;
      this.radUseReader.Text = "Use Barcode Reader Date";
      this.radUseReader.UseVisualStyleBackColor = true;
      // 
      // txtStatus
      // 
      this.txtStatus.Font = new System.Drawing.Font("Verdana", 7.8F);
      this.txtStatus.Location = new System.Drawing.Point(20, 216);
      this.txtStatus.Name = "txtStatus";
      this.txtStatus.Size = new System.Drawing.Size(238, 23);
      this.txtStatus.TabIndex = 169;
      // 
      // txtDateToUse
      // 
      this.txtDateToUse.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtDateToUse.CustomFormat = "dd MMMM yyyy HH:mm";
      this.txtDateToUse.FixedWidth = false;
      this.txtDateToUse.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.txtDateToUse.Location = new System.Drawing.Point(183, 73);
      this.txtDateToUse.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
      this.txtDateToUse.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
      this.txtDateToUse.Name = "txtDateToUse";
      this.txtDateToUse.Offset = new System.Drawing.Size(3, 0);
      this.txtDateToUse.ReadonlyForeColor = System.Drawing.Color.Gray;
      this.txtDateToUse.Size = new System.Drawing.Size(227, 22);
      this.txtDateToUse.TabIndex = 170;
      this.txtDateToUse.Value = new System.DateTime(2012, 6, 19, 16, 59, 51, 356);
      // 
      // btnClose
      // 
      this.btnClose.Font = new System.Drawing.Font("Verdana", 7.8F);
      this.btnClose.Location = new System.Drawing.Point(568, 22);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 29);
      this.btnClose.TabIndex = 171;
      this.btnClose.Text = "Close";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Verdana", 7.8F);
      this.label1.Location = new System.Drawing.Point(28, 191);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(55, 17);
      this.label1.TabIndex = 172;
      this.label1.Text = "Status";
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.radUseReader);
      this.groupBox1.Controls.Add(this.radUseThisDate);
      this.groupBox1.Controls.Add(this.txtDateToUse);
      this.groupBox1.Font = new System.Drawing.Font("Verdana", 7.8F);
      this.groupBox1.Location = new System.Drawing.Point(233, 74);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(471, 126);
      this.groupBox1.TabIndex = 173;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Date to Use";
      // 
      // dlgBarcodeScanUpload2
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(698, 279);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.txtStatus);
      this.Controls.Add(this.btnConnect);
      this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.MaximizeBox = false;
      this.Name = "dlgBarcodeScanUpload2";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Scan Uploads";
      ((System.ComponentModel.ISupportInitialize)(this.txtDateToUse)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

	}
}
