/*
 * Works Setup > Barcode Reader as a user would. Each test starts the main window on fresh settings
 * and answers the setup dialog and any windows it opens through Setup. The first test fills every
 * field and checks both the globals and the settings file written once the main window has closed.
 * The second points TT_READER_FILE at a two-record file and walks Find Reader through its
 * port-type and port dialogs. The third enters a port that is not a number and then cancels.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    /// <summary>
    /// Setup > Barcode Reader used as a user would: the settings it sets, Find Reader, and the
    /// refusal of a port that is not a number.
    /// </summary>
    public class BarcodeSetupTests
    {
        /// <summary>Opens Setup > Barcode Reader and hands each window that opens to answer.</summary>
        private static List<string> Setup(MDIParent1 main, Func<Form, bool> answer)
        {
            // The callback receives each opened window and returns whether it has dealt with it;
            // the texts of all windows are returned.
            return Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "barcodeReaderToolStripMenuItem").PerformClick(), answer);
        }

        [Fact]
        public void BarcodeReaderSetupSetsTheGlobalsAndTheSettingsFileKeepsThem()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            MDIParent1 main = TestDb.Start(new List<string>());

            Setup(main, f =>
            {
                // Any other window is left unanswered.
                if (!(f is dlgBarcodesetup1))
                    return false;
                Ui.Named<ComboBox>(f, "cboBarcodeSystem").SelectedItem = "Serial";
                Ui.Named<TextBox>(f, "txtPort").Text = "13100";
                Ui.Named<TextBox>(f, "txtKioskPort").Text = "6";
                Ui.Named<ComboBox>(f, "cboScanDateConversion").SelectedItem = "MMDDYY";
                Ui.Named<CheckBox>(f, "chkStripLeadingZeros").Checked = false;
                Ui.Named<CheckBox>(f, "chkZebex").Checked = true;
                Ui.Named<CheckBox>(f, "chkShowBarcodeReaderWarnings").Checked = false;
                return Ui.Press(f, "OK");
            });

            Assert.Equal("Serial", Globals.gblstrCurrentBarcodeSystem);
            Assert.Equal("13100", Globals.gblintport);
            Assert.Equal("6", Globals.gblstrKioskPort);
            // The settings file stores this conversion as the number of the enum value, asserted
            // below as "0".
            Assert.Equal((int)Globals.ConvDateType.MMDDYY, Globals.gblintScanDateConversion);
            Assert.False(Globals.gblboolStripLeadingZeros);
            Assert.True(Globals._gblzebex);
            Assert.False(Globals.gblShowBarcodeReaderWarnings);
            main.Close();
            // The file is read only after the main window has closed; every setting must appear
            // there as a Name/Value pair.
            string strSettings = File.ReadAllText(Path.Combine(TestDb.SettingsFolder, "ToolTrakka.config"));
            foreach (string strPair in new[] { "CurrentBarcodeSystem\" Value=\"Serial", "Port\" Value=\"13100", "KioskPort\" Value=\"6",
                "ScanDateConversionType\" Value=\"0", "StripLeadingZeros\" Value=\"False", "blZebex\" Value=\"True", "ShowBarcodeReaderWarnings\" Value=\"False" })
                Assert.Contains("Name=\"" + strPair + "\"", strSettings);
        }

        [Fact]
        public void FindReaderStoresThePortTheUserPicksWhereTheReaderAnswers()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            string strReader = Path.GetTempFileName();
            // Two complete ETX-separated records, which is what the download dialog later counts.
            File.WriteAllLines(strReader, new[] { "E0001\u00031234\u000306192012\u00031659\u00031\u0003", "E0001\u00031235\u000306192012\u00031700\u00031\u0003" });
            Environment.SetEnvironmentVariable("TT_READER_FILE", strReader);
            try
            {
                MDIParent1 main = TestDb.Start(new List<string>());
                bool bFind = false;
                string strStatus = null;

                Setup(main, f =>
                {
                    // Find Reader first asks for a port type; Serial is chosen so the serial port
                    // list follows.
                    if (f is dlgBarcodeSelectPortType)
                    {
                        ((dlgBarcodeSelectPortType)f).RadTypeSerial.Checked = true;
                        return Ui.Press(f, "OK");
                    }
                    if (f is dlgBarcodeGetPort)
                    {
                        // The status text is captured after the reader's port is picked, so it
                        // shows the reply from that port.
                        Ui.Named<ListBox>(f, "lstPorts").SelectedItem = TaskGenNet.Controller.ReaderPortName;
                        strStatus = Ui.Named<Label>(f, "lblStatus").Text;
                        return Ui.Press(f, "OK");
                    }
                    if (!(f is dlgBarcodesetup1))
                        return false;
                    // Find Reader opens its dialogs after this tick; OK once it shows the port.
                    if (!bFind)
                    {
                        bFind = true;
                        f.BeginInvoke((Action)(() => Ui.Press(f, "Find Reader")));
                    }
                    // OK is pressed only after txtComPort shows READER; until then false leaves
                    // the dialog open.
                    return Ui.Named<TextBox>(f, "txtComPort").Text == "READER" && Ui.Press(f, "OK");
                });

                Assert.Equal("The barcode reader answers on this port.", strStatus);
                Assert.Equal("READER", Globals.gblstrComPort);
                // A new download dialog reads the stored port and reports the two records held in
                // the reader file.
                using (dlgBarcodeTaskDownload dlg = new dlgBarcodeTaskDownload())
                    Assert.Equal("The barcode reader on port READER holds 2 record(s).", Ui.Named<Label>(dlg, "lblReader").Text);
                main.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("TT_READER_FILE", null);
                File.Delete(strReader);
            }
        }

        [Fact]
        public void APortThatIsNotANumberIsRefusedAndCancelChangesNothing()
        {
            TestDb db = new TestDb();
            db.WriteSettings();
            MDIParent1 main = TestDb.Start(new List<string>());
            // intStep runs 0, then 1 while the queued OK and its error are handled, then 2, when
            // the dialog may be cancelled.
            int intStep = 0;

            List<string> seen = Setup(main, f =>
            {
                // The refusal appears as a message titled "Invalid Data" and is dismissed so the
                // setup dialog stays open.
                if (f.Text == "Invalid Data")
                    return Ui.Press(f, "OK");
                if (!(f is dlgBarcodesetup1))
                    return false;
                if (intStep == 0)
                {
                    intStep = 1;
                    Ui.Named<ComboBox>(f, "cboBarcodeSystem").SelectedItem = "Serial";
                    Ui.Named<TextBox>(f, "txtPort").Text = "13x";
                    // OK is posted so the callback returns before validation runs; intStep becomes
                    // 2 only once that press, and the error it raised, have finished.
                    f.BeginInvoke((Action)(() => { Ui.Press(f, "OK"); intStep = 2; }));
                }
                // Until intStep is 2 the callback returns false and the dialog stays open.
                return intStep == 2 && Ui.Press(f, "Cancel");
            });

            Assert.Contains(seen, s => s.StartsWith("Invalid Data") && s.Contains("The TCP/IP port must be a whole number"));
            // After the cancel the system and port still hold the values they had before the
            // dialog opened.
            Assert.Equal("TCP/IP", Globals.gblstrCurrentBarcodeSystem);
            Assert.Equal("13000", Globals.gblintport);
            main.Close();
        }
    }
}
