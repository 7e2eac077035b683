/*
 * Accepts barcode-terminal connections on a background thread for as long as the window is open
 * and reads every line a terminal sends until it closes the connection. That connection's lines
 * then go as one batch to the window's thread. There they are cleaned and filtered, and a
 * clsScanProcessing object is built with or without the date picked on the window. The outcome is
 * shown in the status box and a message box. Load must start the listener for the thread to run at
 * all, and FormClosing stops the listener, which ends the accept loop.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using pelleria.com.au.globals;
using pelleria.com.au.utilities;
using tt.BLL;

namespace tt
{
    /// <summary>
    /// Upload window of the "TCP/IP" barcode system: listens on the configured port (setting Port)
    /// while it is open. A network terminal connects, sends its scan records one a line
    /// ("location barcode date time AM/PM ... qty", fields split by spaces or ETX) and closes the
    /// connection; the records of that connection are then processed as one batch by
    /// clsScanProcessing, with the terminal's dates or the date picked on the window.
    /// </summary>
    public partial class MyTcpListener4 : Form
    {
        /// <summary>
        /// Fixed for the window's life and passed to every batch, so all connections received by
        /// one open window are processed as the same scan type.
        /// </summary>
        private MDIParent1.ScanType _type;
        /// <summary>
        /// Shared by every batch on the window's thread. ProcessRecords clears it before each batch
        /// because the scan objects write into it by ref, and its final text decides between the
        /// failure message and the partial-success report.
        /// </summary>
        private string strError = string.Empty;
        private TcpListener listener;

        public MyTcpListener4(MDIParent1.ScanType scanType)
        {
            InitializeComponent();
            _type = scanType;
            txtDateToUse.Value = DateTime.Now;
        }

        private void MyTcpListener4_Load(object sender, EventArgs e)
        {
            int intPort;
            // The setting arrives as text. Anything non-numeric, zero, negative or above 65535
            // stops here, before TcpListener is built, and then no listener or thread is created.
            if (!int.TryParse(Globals.gblintport, out intPort) || intPort < 1 || intPort > 65535)
            {
                txtStatus.Text = "No port set up";
                MessageBox.Show("The port for the barcode terminal is not set up. Please go to 'Setup Barcode Reader, Setup' and enter the port.", "No Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // IPAddress.Any listens on every network interface of this machine. Start throws
                // SocketException when the port is already taken, which leaves the window open but
                // idle.
                listener = new TcpListener(IPAddress.Any, intPort);
                listener.Start();
            }
            catch (SocketException err)
            {
                listener = null;
                txtStatus.Text = "Port " + intPort + " not available";
                MessageBox.Show("Cannot listen on port " + intPort + " - " + err.Message, "Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            lblPort.Text = "Waiting for the barcode terminal on port " + intPort;
            txtStatus.Text = "Waiting";
            // The listener is passed as the thread argument, so the loop never reads the field
            // that FormClosing sets to null. IsBackground stops a thread blocked in
            // AcceptTcpClient from keeping the process alive.
            Thread thread = new Thread(Listen);
            thread.IsBackground = true;
            thread.Start(listener);
        }

        /// <summary>Accepts one terminal at a time and reads its records until it disconnects.</summary>
        private void Listen(object state)
        {
            TcpListener tcp = (TcpListener)state;
            while (true)
            {
                ArrayList records = new ArrayList();
                try
                {
                    // Blocks until a terminal connects. A call that is blocked here when
                    // listener.Stop runs throws, and one of the first two catches below ends the
                    // thread.
                    using (TcpClient client = tcp.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
                    {
                        string strLine;
                        // ReadLine returns null only when the terminal closes its side, so a batch
                        // is complete only on disconnect. Bytes are decoded as ASCII.
                        while ((strLine = reader.ReadLine()) != null)
                            records.Add(strLine);
                    }
                }
                catch (SocketException)
                {
                    return; // listener stopped
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (IOException)
                {
                    // connection dropped: keep what arrived
                }
                try
                {
                    // BeginInvoke queues the batch on the window's thread and returns at once, so
                    // the loop goes straight back to accepting the next connection while this
                    // batch may still be processing.
                    BeginInvoke(new Action<ArrayList>(ProcessRecords), records);
                }
                catch (InvalidOperationException)
                {
                    return; // window closed
                }
            }
        }

        /// <summary>
        /// Runs on the window's thread: turns ETX into spaces, drops blank and "DATA" header
        /// records, and hands the rest to clsScanProcessing.
        /// </summary>
        private void ProcessRecords(ArrayList records)
        {
            ArrayList alAllScans = new ArrayList();
            clsScanProcessing clSP;

            foreach (string strRecord in records)
            {
                // Tabs as well as ETX become spaces, and the line is trimmed, because GetRecord
                // splits on single whitespace characters and needs each field at a fixed index.
                // The DATA test is case-sensitive and runs after trimming.
                string s1 = PELLERIAUtilities.StripMultipleSpaces(strRecord.Replace(Globals.chrETX, ' ').Replace('\t', ' ')).Trim();
                if (s1.Length > 0 && !s1.StartsWith("DATA"))
                    alAllScans.Add(s1);
            }
            txtStatus.Text = "Received " + alAllScans.Count + " record(s)";
            if (alAllScans.Count == 0)
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("There was no data from the barcode terminal", "No Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            strError = string.Empty;
            BLLScanUpload clSU = new BLLScanUpload(true, ref strError);
            if (radUseThisDate.Checked)
                clSP = new clsScanProcessing(txtDateToUse.Value, ref clSU, ref strError);
            else
                clSP = new clsScanProcessing(ref clSU, ref strError);

            // A false result with strError still empty means every problem was logged as a row in
            // ScanErrorsTable. Any text in strError, including text left by the constructors,
            // gives the Failed message, even though ProcessScanData has already saved the records
            // it could apply.
            if (!clSP.ProcessScanData(alAllScans, _type, ref strError))
            {
                if (strError.Length == 0)
                {
                    txtStatus.Text = "Completed with errors";
                    PELLERIAUtilities.beep();
                    MessageBox.Show("Data upload was successfully processed but there was at least one scan error - Click OK to see a printable error report", "Success but with error(s)", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    frmrptScanErrors frmSE = new frmrptScanErrors(clSU.ScanErrorsTable);
                    frmSE.Show();
                }
                else
                {
                    txtStatus.Text = "Failed";
                    MessageBox.Show("Data upload failed - Error Message - " + strError + " Please report this error to support", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                txtStatus.Text = "Completed";
                PELLERIAUtilities.beep();
                MessageBox.Show("Data upload successfully processed", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MyTcpListener4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the listener makes an AcceptTcpClient call blocked on the Listen thread
            // throw, so that loop returns. Setting the field to null keeps a second closing pass
            // from stopping it again.
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
        }
    }
}
