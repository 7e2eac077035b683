using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using TaskGenNet;
using System.IO.Ports;

namespace tt
{
    /// <summary>
    /// Finds a reader on any serial port and collects the codes it sends into the caller's list.
    /// </summary>
    class clsBarcodeUpload
    {
        //current barcode upload task
        private TaskGenNet.Controller m_task = new Controller();
        private Controller._DeviceInfo m_devInfo = new Controller._DeviceInfo();
        private ArrayList arBarcodes;

        private string strLocalError = string.Empty;


        /// <summary>
        /// ar is shared, not copied, so codes are added to the caller's list as they arrive.
        /// strError is set only when no port answers, and the upload request is sent anyway.
        /// </summary>
        public void UploadBarcodes(ref ArrayList ar, ref string strError)
        {
            List<string> ports = new List<string>();
            bool InitFlag = false;

            arBarcodes = ar;

            //  Get all available serial ports
            m_task.GetSerialPortNames(ref ports);

            // Ports are tried in the order returned and the first that answers is kept, so a
            // second reader is never used.
            for (int i = 0; i < ports.Count; i++)
            {
                //  Set serial port parameters
                m_task.SerialPortSetting(ports[i], 9600, Parity.None, 8, StopBits.One);

                //  Communicate with barcode reader
                if (GetDeviceInfo())
                {
                    InitFlag = true;
                    break;  //right port communicating!
                }
            }

            if (!InitFlag)
            {
                //  If can not communicate, set the error
                strError = "The barcode reader could not be found!";
            }

            // Existing handlers are removed first, so calling this again does not add duplicates.
            AddRecvEvents();

            // Handlers must be attached before this call, or early data and the completion event
            // could be missed.
            m_task.GetPDX(1, 5);
        }

        private bool GetDeviceInfo()
        {
            //  Get device information
            if (m_task.GetDeviceInfo(ref m_devInfo) == 0)
            {
                return false;
            }

            return true;
        }

        private void AddRecvEvents()
        {
            if (m_task != null)
            {
                // Removing with a new delegate of the same target and method matches the one added
                // earlier; removing one that was never added does nothing.
                RemoveRecvEvents();

                // Add event to receive PDX value from reader
                m_task.PDXEvent += new Controller.PDXRecvEventHandler(this.OnPDXDataArrived);

                // After finish receving PDX value, call this function
                m_task.PDXCompleted += new Controller.PDXRecvCompleted(this.OnPDXDataRecvCompleted);
            }
        }

        private void RemoveRecvEvents()
        {
            if (m_task != null)
            {
                // Remove event to receive PDX value from reader
                m_task.PDXEvent -= new Controller.PDXRecvEventHandler(this.OnPDXDataArrived);

                // After finish receving PDX value, call this function
                m_task.PDXCompleted -= new Controller.PDXRecvCompleted(this.OnPDXDataRecvCompleted);
            }
        }

        private void OnPDXDataArrived(string PDX, bool Header)
        {
            //  invoke the method
            PDXDataArrived(PDX, Header);
        }

        private void PDXDataArrived(string PDX, bool Header)
        {
            // Codes are added raw; character 3 is only replaced once receiving completes.
            arBarcodes.Add(PDX);
        }

        private void OnPDXDataRecvCompleted(bool Result)
        {
            //  invoke the method
            PDXDataRecvCompleted(Result);
        }

        private delegate void InvokePDXDataArrived(string PDX, bool Header);
        private delegate void InvokePDXDataRecvCompleted(bool Result);

        private void PDXDataRecvCompleted(bool Result)
        {
            StringBuilder sb = new StringBuilder();
            ArrayList al = new ArrayList();

            // On failure the user is told, as the upload dialog does, and the partial list is
            // emptied so that no part of the batch is processed.
            if (!Result)
            {
                strLocalError = "Incomplete Data Receive";
                arBarcodes.Clear();
                MessageBox.Show(strLocalError, "System Message", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                foreach (object o in arBarcodes)
                {
                    // Resetting the length reuses one builder for every code.
                    sb.Length = 0;

                    for (int i = 0; i < o.ToString().Length; i++)
                    {
                        // Each character with code 3 becomes a space, so a code ending in that
                        // character ends in a trailing space.
                        if (o.ToString()[i] == 3)
                        {
                            sb.Append(" ");
                        }
                        else
                        {
                            sb.Append(o.ToString()[i]);
                        }
                    }

                    al.Add(sb.ToString());
                }

                // The cleaned strings replace the raw codes in the caller's list.
                arBarcodes.Clear();
                arBarcodes.AddRange(al);
            }
        }
    }
}
