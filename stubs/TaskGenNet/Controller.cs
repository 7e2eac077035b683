// Stand-in for the TaskGenNet SDK (TaskGenNet.Controller), which talks to a serial barcode terminal.
// The terminal is simulated: it answers on the made-up port "READER" (listed after the machine's real
// serial ports, which are never opened) and its memory is a text file named by the environment
// variable TT_READER_FILE. No variable: no terminal. Variable set, file missing: an empty terminal.
//
// File format: one record per line, exactly as the terminal sends it, fields ended by ETX (char 3):
//   DATA...                                    header record (starts with "DATA"; Header = true)
//   <location>ETX<barcode>ETX<MMddyyyy>ETX<HHmm>ETX<x>ETX<qty>ETX     one scan (<x> is not read;
//   the date is ddMMyyyy where the date conversion setting is not 0), e.g. for bash
//     printf '1E\0031234\00306192012\0031659\003M\0031\003\n' >> "$TT_READER_FILE"
// Callers turn ETX into spaces, drop records that start with "DATA" and records whose
// next-to-last character is '0' (the terminal's end record), then split fields on whitespace.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace TaskGenNet
{
    public class Controller
    {
        public const string ReaderPortName = "READER";

        public delegate void PDXRecvEventHandler(string PDX, bool Header);
        public delegate void PDXRecvCompleted(bool Result);

        public struct _FormInfo
        {
            public int RecordCount;
        }

        public struct _DeviceInfo
        {
            public List<_FormInfo> Forms;
        }

        public event PDXRecvEventHandler PDXEvent;
        public event PDXRecvCompleted PDXCompleted;

        private string port;

        public void GetSerialPortNames(ref List<string> ports)
        {
            if (ports == null)
                ports = new List<string>();
            ports.Clear();
            try { ports.AddRange(SerialPort.GetPortNames()); }
            catch (Exception) { }
            ports.Add(ReaderPortName);
        }

        public void SerialPortSetting(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            port = portName;
        }

        /// <summary>0 when the terminal answers on the selected port, -1 otherwise.</summary>
        public int GetDeviceInfo(ref _DeviceInfo info)
        {
            if (FilePath() == null)
                return -1;
            info.Forms = new List<_FormInfo>();
            info.Forms.Add(new _FormInfo { RecordCount = ReadRecords().Length });
            return 0;
        }

        /// <summary>Raises PDXEvent for each record, then PDXCompleted(true); returns 0,
        /// or -1 (and raises nothing) when no terminal is on the selected port.</summary>
        public int GetPDX(int formNo, int retries)
        {
            if (FilePath() == null)
                return -1;
            foreach (string record in ReadRecords())
            {
                PDXRecvEventHandler h = PDXEvent;
                if (h != null)
                    h(record, record.StartsWith("DATA", StringComparison.Ordinal));
            }
            PDXRecvCompleted done = PDXCompleted;
            if (done != null)
                done(true);
            return 0;
        }

        /// <summary>Empties the terminal memory; 0 on success, -1 when no terminal is connected.</summary>
        public int ClearDataBuffer(int formNo)
        {
            string path = FilePath();
            if (path == null)
                return -1;
            File.WriteAllText(path, "");
            return 0;
        }

        private string FilePath()
        {
            string path = Environment.GetEnvironmentVariable("TT_READER_FILE");
            if (string.IsNullOrEmpty(path) || !string.Equals(port, ReaderPortName, StringComparison.OrdinalIgnoreCase))
                return null;
            return path;
        }

        private string[] ReadRecords()
        {
            string path = FilePath();
            if (!File.Exists(path))
                return new string[0];
            List<string> records = new List<string>();
            foreach (string line in File.ReadAllLines(path))
                if (line.Length > 0)
                    records.Add(line);
            return records.ToArray();
        }
    }
}
