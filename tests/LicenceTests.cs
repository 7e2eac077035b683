/*
 * Runs the licence manager's check against a new temporary folder, first for a new machine's
 * evaluation and then for one whose evaluation has run out. NewLicenceManager sets lm up with two
 * file paths in that folder, 30 evaluation days and product details, and each check is run inside
 * Ui.Run so its message boxes and registration dialog get answered. The folder holds all state
 * between checks, so a second manager on the same folder sees what the first wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tt.Tests
{
    public class LicenceTests
    {
        private static PELLERIA_LM.lm NewLicenceManager(string strFolder)
        {
            // Set up the way MDIParent1 sets it up at start-up.
            PELLERIA_LM.lm lm = new PELLERIA_LM.lm();
            lm.LicenceFileName = Path.Combine(strFolder, "rmtt.bin");
            lm.EvalDateFileName = Path.Combine(strFolder, "mstt.bin");
            lm.EvalDays = 30;
            lm.ProductCode = "tt";
            lm.Supplier = "Supplier";
            lm.Contact = "Contact";
            return lm;
        }

        private static string NewFolder()
        {
            // A GUID per folder means each test starts with neither file present.
            string strFolder = Path.Combine(Path.GetTempPath(), "ttlicence" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            return strFolder;
        }

        [Fact]
        public void NewMachineStartsAnEvaluationPeriodAndCountsItsDaysDown()
        {
            string strFolder = NewFolder();
            PELLERIA_LM.lm lm = NewLicenceManager(strFolder);
            bool blResult = false;

            // Every message box is answered OK; blResult is set inside the lambda to capture
            // LicenseCheck's result.
            var seen = Ui.Run(() => blResult = lm.LicenseCheck(), f => Ui.Press(f, "OK"));

            Assert.True(blResult);
            Assert.Equal("Evaluation Customer", lm.CompanyName);
            Assert.Contains(seen, s => s.Contains("evaluation mode") && s.Contains("30 days"));
            // The first check writes the evaluation file.
            Assert.True(File.Exists(Path.Combine(strFolder, "mstt.bin")));

            // Started 26 days ago: 4 days are left, and the user is warned.
            File.WriteAllLines(Path.Combine(strFolder, "mstt.bin"), new[] { DateTime.Today.AddDays(-26).ToString("f"), "0" });
            // A new manager on the same folder reads the rewritten start date: 30 days less 26
            // used leaves 4.
            seen = Ui.Run(() => blResult = NewLicenceManager(strFolder).LicenseCheck(), f => Ui.Press(f, "OK"));

            Assert.True(blResult);
            Assert.Contains(seen, s => s.Contains("only 4 days left"));
        }

        [Fact]
        public void ExpiredEvaluationAsksForRegistrationAndRefusesAWrongCode()
        {
            string strFolder = NewFolder();
            // Started 31 days ago, one day past the 30 evaluation days.
            File.WriteAllLines(Path.Combine(strFolder, "mstt.bin"), new[] { DateTime.Today.AddDays(-31).ToString("f"), "0" });
            PELLERIA_LM.lm lm = NewLicenceManager(strFolder);
            // Starts true, so the assertion below shows that the check really returned false.
            bool blResult = true;

            var seen = Ui.Run(() => blResult = lm.LicenseCheck(), f =>
            {
                if (f is LicenseManagement.dlgRegistration)
                {
                    Ui.Named<TextBox>(f, "txtUserFullName").Text = "Jane Citizen";
                    Ui.Named<TextBox>(f, "txtCompany").Text = "Example Tools Pty Ltd";
                    // A code the check does not accept for the name and company given, so
                    // registration fails.
                    Ui.Named<TextBox>(f, "txtRegisterCode").Text = "ABCDEFGHIJKL";
                }
                return Ui.Press(f, "OK");
            });

            Assert.False(blResult);
            // Each time the registration dialog opens it is filled the same way and answered OK;
            // it opens three times before the check gives up.
            Assert.Equal(3, seen.Count(s => s.StartsWith("Registration: ") && s.Contains("Release Code")));
            Assert.Contains(seen, s => s.Contains("registration entry is not valid"));
            Assert.Contains(seen, s => s.Contains("attempt to register has failed"));
            // No licence file is written after the failed attempts.
            Assert.False(File.Exists(Path.Combine(strFolder, "rmtt.bin")));
        }
    }
}
