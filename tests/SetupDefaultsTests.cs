/*
 * Drives Setup > Defaults through the main window's menu, as a user would, then checks the
 * process-wide Globals and the settings file written when the main window closes. Start seeds a
 * prefix of CP, a current number of 7 and a second location, North Yard, so every test begins from
 * known values. Defaults clicks the menu item and routes each window that appears: the frmSetup
 * dialog goes to the test's callback, and anything else is answered with OK. The three tests cover
 * OK applying changes at once, Cancel discarding them, and a non-numeric PO number being refused
 * while the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using pelleria.com.au.globals;
using Xunit;

namespace tt.Tests
{
    /// <summary>Setup > Defaults, used from the real main window as a user would.</summary>
    public class SetupDefaultsTests
    {
        private static MDIParent1 Start(TestDb db)
        {
            // Two name/value pairs are written before the main window starts, and the later
            // asserts on CP and 7 rely on them.
            db.WriteSettings("ConsumablePOPrefix", "CP", "ConsumablePOCurrentNumber", "7");
            db.Execute("INSERT INTO tblLocations (LocationID, LocationName) VALUES (2, 'North Yard')");
            return TestDb.Start(new List<string>());
        }

        /// <summary>Opens Setup > Defaults and hands the dialog to fill, which presses its buttons.</summary>
        private static List<string> Defaults(MDIParent1 main, Action<frmSetup> fill)
        {
            return Ui.Run(() => TestDb.Item<ToolStripMenuItem>(main, "defaultsToolStripMenuItem").PerformClick(), f =>
            {
                // Only the dialog goes to the callback; any other window, such as a message box,
                // is pressed OK so the run doesn't wait on it.
                if (f is frmSetup)
                    fill((frmSetup)f);
                else
                    Ui.Press(f, "OK");
                return true;
            });
        }

        private static string StatusText(MDIParent1 main)
        {
            return TestDb.Item<StatusStrip>(main, "MDIParentStatusStripText").Items[0].Text;
        }

        [Fact]
        public void OkSetsTheGlobalsAtOnceShowsTheLocationAndTheSettingsFileKeepsThem()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);

            Defaults(main, f =>
            {
                Assert.Equal("CP", Ui.Named<TextBox>(f, "txtConsumablePOPrefix").Text);
                // Value 2 selects North Yard, the location seeded in Start, whose name the status
                // bar is later expected to show.
                Ui.Named<ComboBox>(f, "cboLocation").SelectedValue = 2;
                Ui.Named<TextBox>(f, "txtConsumablePOPrefix").Text = "NY";
                Ui.Named<TextBox>(f, "txtConsumablePOCurrentNumber").Text = "120";
                Ui.Press(f, "OK");
            });

            Assert.Equal(2, Globals.gblLocationID);
            Assert.Equal("NY", Globals.gblstrConsumablePOPrefix);
            Assert.Equal(120, Globals.gblintConsumablePOCurrentNumber);
            // The connection string is expected to still be the test database's, so OK keeps the
            // data source it started with.
            Assert.Equal(db.ConnectionString, Globals.strCurrentConnectionString);
            Assert.Contains("Current Location - North Yard", StatusText(main));
            // The settings file is read only after the main window closes, since the asserted
            // entries are expected in the file by then.
            main.Close();
            string strSettings = File.ReadAllText(Path.Combine(TestDb.SettingsFolder, "ToolTrakka.config"));
            Assert.Contains("Name=\"Location\" Value=\"2\"", strSettings);
            Assert.Contains("Name=\"ConsumablePOPrefix\" Value=\"NY\"", strSettings);
            Assert.Contains("Name=\"ConsumablePOCurrentNumber\" Value=\"120\"", strSettings);
        }

        [Fact]
        public void CancelChangesNothing()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);

            Defaults(main, f =>
            {
                Ui.Named<ComboBox>(f, "cboLocation").SelectedValue = 2;
                Ui.Named<TextBox>(f, "txtConsumablePOPrefix").Text = "NY";
                Ui.Named<TextBox>(f, "txtDataFileName").Text = "elsewhere";
                Ui.Press(f, "Cancel");
            });

            // Location stays 1, shown as Main Store, although 2 was picked before Cancel.
            Assert.Equal(1, Globals.gblLocationID);
            Assert.Equal("CP", Globals.gblstrConsumablePOPrefix);
            // The typed data file name elsewhere is discarded, leaving the test database's name.
            Assert.Equal(db.Name, Globals.DataFileName);
            Assert.Contains("Current Location - Main Store", StatusText(main));
            main.Close();
        }

        [Fact]
        public void ANumberThatIsNotAWholeNumberIsRefused()
        {
            TestDb db = new TestDb();
            MDIParent1 main = Start(db);
            bool blnStillOpen = false;

            List<string> seen = Defaults(main, f =>
            {
                Ui.Named<TextBox>(f, "txtConsumablePOCurrentNumber").Text = "12a";
                Ui.Named<TextBox>(f, "txtConsumablePOPrefix").Text = "NY";
                // Pressed after this answer returns, so that the message box it opens is answered too.
                f.BeginInvoke(new Action(() =>
                {
                    Ui.Press(f, "OK");
                    // Read between the two presses, so the assert can see whether the refused OK
                    // left the dialog showing.
                    blnStillOpen = f.Visible;
                    Ui.Press(f, "Cancel");
                }));
            });

            // One of the captured window texts must start with Invalid Data and mention a whole
            // number.
            Assert.Contains(seen, s => s.StartsWith("Invalid Data") && s.Contains("whole number"));
            Assert.True(blnStillOpen);
            // Neither the bad number nor the prefix typed with it is applied; both keep their
            // seeded values, 7 and CP.
            Assert.Equal(7, Globals.gblintConsumablePOCurrentNumber);
            Assert.Equal("CP", Globals.gblstrConsumablePOPrefix);
            main.Close();
        }
    }
}
