/*
 * Decides at start-up whether the program may run, based on a stored registration file or on a
 * day- or run-limited evaluation, and asks for a registration code through a dialog when neither
 * applies. The host sets file names, product code, evaluation limits and message texts through the
 * properties, then calls LicenseCheck. LicenseCheck normalises those settings and reads the
 * licence file if it exists; otherwise it tracks evaluation in a separate file and falls back to
 * doRegistration. doRegistration accepts a code only if it equals EncryptText of a string built
 * from the company, the reversed user name and the product code, and it then writes the encrypted
 * name and company to the licence file.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace LicenseManagement
{
    /// <summary>
    /// Keeps all settings and results in instance fields, so one instance should be configured
    /// fully before LicenseCheck runs; LicenseCheck rewrites several of the settings in place.
    /// </summary>
    public class LicenseManager
    {

        #region privateproperties
        /// <summary>
        /// LicenseCheck replaces the extension with ".bin" before use, so reading the property back
        /// after a check can give a different value than the one set.
        /// </summary>
        private string strEvalDateFileName = "";
            private string strLicenseFileName = "";
            /// <summary>
            /// LicenseCheck cuts this to two characters or pads a single character with "x", and
            /// that normalised value is what goes into the registration test string.
            /// </summary>
            private string strProductCode = "";
            private string strExtendFileName="";
            /// <summary>
            /// When both evaluation limits are zero, evaluation is disabled and a user without a
            /// licence file must register at once; a positive day limit takes precedence over the
            /// run limit.
            /// </summary>
            private int intEvalDays = 0;
            private int intEvalRuns = 0;
            private string strRegisterMust = "You must register before this program will run";
            private string strEvaluationExpired = "Your evaluation period has expired. You must register before this program will run again";
            private string strRegisterHere = "Use this form to register or change your registration information";
            private string strHeading = "";
            private string strSupplier = "";
            private string strContact = "";
            private string strCompanyName = "";
            private string strUserFullName = "";
            private string strProductName = "";
            /// <summary>
            /// Any non-empty value switches LicenseCheck to the branch that requires an existing
            /// licence file with a matching check line and never shows the registration dialog.
            /// </summary>
            private string strCorporateLicense = "";
            private string strRegistrationHeading = "Registration";
            private int intPos = 0;
            private int intDay = 0;
            /// <summary>
            /// Recomputed on every LicenseCheck call from the two evaluation limits.
            /// </summary>
            private bool bEvalPermitted = true;
            private string strTest = "";
            /// <summary>
            /// Set each time the registration dialog returns OK, from the length of the entered
            /// code, before that code is validated.
            /// </summary>
            private bool bIsMultiToolStore = false;
        #endregion

        #region publicproperties
        public string CompanyName
        {
            get { return strCompanyName; }
            set { strCompanyName = value; }
        }

        public string UserFullName
        {
            get { return strUserFullName; }
            set { strUserFullName = value; }
        }

        public string EvalDateFileName
        {
            get { return strEvalDateFileName; }
            set { strEvalDateFileName = value; }
        }

        public string LicenceFileName
        {
            get { return strLicenseFileName; }
            set { strLicenseFileName = value; }
        }

        public string ProductCode
        {
            get { return strProductCode; }
            set { strProductCode = value; }
        }

        public string ExtendFileName
        {
            get { return strExtendFileName; }
            set { strExtendFileName = value; }
        }

        public int EvalDays
        {
            get { return intEvalDays; }
            set { intEvalDays = value; }
        }

        public int EvalRuns
        {
            get { return intEvalRuns; }
            set { intEvalRuns = value; }
        }

        public string RegisterMust
        {
            get { return strRegisterMust; }
            set { strRegisterMust = value; }
        }

        public string EvaluationExpired
        {
            get { return strEvaluationExpired; }
            set { strEvaluationExpired = value; }
        }

        public string RegisterHere
        {
            get { return strRegisterHere; }
            set { strRegisterHere = value; }
        }

        public string Heading
        {
            get { return strHeading; }
            set { strHeading = value; }
        }

        public string Supplier
        {
            get { return strSupplier; }
            set { strSupplier = value; }
        }

        public string Contact
        {
            get { return strContact; }
            set { strContact = value; }
        }

        public string CorporateLicense
        {
            get { return strCorporateLicense; }
            set { strCorporateLicense = value; }
        }

        public string RegistrationHeading
        {
            get { return strRegistrationHeading; }
            set { strRegistrationHeading = value; }
        }

        public Boolean IsMultiToolStore
        {
            get { return bIsMultiToolStore; }
        }

        #endregion
        private DateTime dtRaw = new DateTime();
        /// <summary>
        /// Carries the first line of the evaluation file from the read to the rewrite in the
        /// run-counting branch, so the start date survives the update.
        /// </summary>
        private string strStartDate = string.Empty;

        /// <summary>
        /// Shows the registration dialog up to three times and returns true only after a valid code
        /// has been entered and the licence file written. Cancel returns false at once without
        /// using up an attempt; the third wrong code shows a failure message and returns false.
        /// </summary>
        private bool doRegistration(string strMessage)
        {
            string strReadIn = "";
            string strTest = "";
            int success = 0;
            while (success < 3)
            {
                dlgRegistration reg = new dlgRegistration();
                reg.Heading = strMessage;
                reg.Supplier = strSupplier;
                reg.Contact = strContact;
                reg.StartPosition = FormStartPosition.CenterScreen;
                reg.ShowDialog();

                if (reg.DialogResult == DialogResult.OK)
                {
                    // Only the first 12 characters of a longer code are compared; the extra length
                    // is what marks a multi-tool store.
                    strReadIn = reg.RegisterCode.Trim();
                    if (strReadIn.Length > 12)
                    {
                        bIsMultiToolStore = true;
                        strReadIn = strReadIn.Substring(0, 12);
                    }
                    else
                    {
                        bIsMultiToolStore = false;
                    }
                    // Substring(1, 5) takes characters two to six, so the trimmed company and the
                    // user name must each have at least six characters or Substring throws.
                    // Example: company "Acme Tools" gives "cme T", user "Jane Smith" reversed is
                    // "htimS enaJ" and gives "timS ", and product "AB" completes the 12-character
                    // string "cme TtimS AB".
                    strTest = StringReverse(reg.UserFullName.Trim());
                    string strTestI = reg.Company.Trim().Substring(1, 5) + strTest.Substring(1, 5) + strProductCode;

                    // EncryptText maps one character to one character, so a 12-character test
                    // string yields a 12-character code; the comparison is case-sensitive.
                    if (EncryptText(strTestI) == strReadIn)
                    {
                        // Any earlier licence file is replaced; the new one holds two lines, the
                        // encrypted untrimmed user name and then the company, which is the
                        // short-line layout LicenseCheck reads back.
                        if (File.Exists(strLicenseFileName))
                        {
                            File.Delete(strLicenseFileName);
                        }
                        using (StreamWriter SW = new StreamWriter(strLicenseFileName))
                        {
                            SW.WriteLine(EncryptText(reg.UserFullName));
                            SW.WriteLine(EncryptText(reg.Company));
                            SW.Close();
                        }
                        strCompanyName = reg.Company.Trim();
                        strUserFullName = reg.UserFullName.Trim();
                        // Any value of 3 or more ends the loop; 4 marks success and leads to the
                        // final return true.
                        success = 4;
                    }
                    else
                    {
                        success++;
                        beep();
                        if (success < 3)
                        {
                            MessageBox.Show("Your registration entry is not valid - please try again", "Registration", MessageBoxButtons.OK);
                        }
                        else
                        {
                            MessageBox.Show("Your attempt to register has failed." + Environment.NewLine + "Please contact the supplier of this software for assistance", "Registration", MessageBoxButtons.OK);
                            return false;
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

            #region publicmethods

            /// <summary>
            /// Lets the user register or change registration on demand; the result is discarded,
            /// but a valid code still rewrites the licence file and the name fields. The licence
            /// file name gets its ".bin" form only inside LicenseCheck, so calling this first
            /// writes to the name exactly as set.
            /// </summary>
            public void register()
        {
            doRegistration(strRegisterHere);
        }

        private string createReleaseCode(string strCompanyName, string strUserName)
        {
            return ("Test");
        }

        private string extendReleaseCode(string strUserName)
        {
            return ("Test");
        }

        /// <summary>
        /// Reverses the substitution: each input character is found in the key string and replaced
        /// by the character at the same index in sValidChars. Empty input returns an empty string,
        /// and a character absent from the key makes IndexOf return -1 so Substring throws.
        /// </summary>
        private String DecryptText(string stringToDecrypt)
        {
            string sEncryptionKey = @"4PqLap2KzI@wM8JsUxN5%HeYdB9GcTrV!3FfRvC7DtEgX6SbWy$Z1AhQnoujm#ik0lO";
            string sValidChars = @"abcdefghijklmnopqrstuvwyxz 1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ,'&-";

            string result = "";
            if (stringToDecrypt.Length == 0)
                return "";

            for (int i = 0; i < stringToDecrypt.Length; i++)
            {
                result += sValidChars.Substring(sEncryptionKey.IndexOf(stringToDecrypt.Substring(i, 1),0), 1); 
            }

            return result;
        }

        /// <summary>
        /// Replaces each accepted character with the key character at that character's index in
        /// sValidChars. Empty input returns "Error", as does any input in which a character was
        /// skipped by the filter.
        /// </summary>
        private String EncryptText(string StringtoEncrypt)
        {
            string sEncryptionKey = @"4PqLap2KzI@wM8JsUxN5%HeYdB9GcTrV!3FfRvC7DtEgX6SbWy$Z1AhQnouj+#/k0lOmi";
            string sValidChars = @"abcdefghijklmnopqrstuvwyxz 1234567890ABCDEFGHIJKLMNOPQRSTUVWXYZ,'&-@.";
           
           

           string sResult = "";
           int iCounter = 0;
           char cChar;

           String exc="\\*/=><[];:^?_";

           if (StringtoEncrypt.Length == 0)
               return ("Error");

           for (iCounter = 0; iCounter < StringtoEncrypt.Length; iCounter++)
           {
               cChar = Convert.ToChar(StringtoEncrypt.Substring(iCounter, 1));

               // Accepts a space or a character after '+' up to 'z' that is not listed in exc.
               // Characters below '+', such as the apostrophe or ampersand, are skipped, and a
               // character that passes the filter but is missing from sValidChars, such as a
               // backtick, makes Substring throw.
               if (cChar == ' ' || (cChar > '+' && cChar <= 'z' && exc.IndexOf(cChar) == -1))
               {
                  sResult = sResult + sEncryptionKey.Substring(sValidChars.IndexOf(cChar), 1);
               }

           }
           // A skipped character leaves the result shorter than the input, which is how rejected
           // input is reported.
           if (sResult.Length != StringtoEncrypt.Length)
           {
               return ("Error");
           }

           return sResult;

        }

        /// <summary>
        /// Builds the reversed copy one character at a time, for example "abc" becomes "cba"; empty
        /// input gives an empty string.
        /// </summary>
        private string StringReverse(string strIn)
        {
            StringBuilder strReturn = new StringBuilder("");


            for (int L = strIn.Length - 1; L >-1; L--)
            {
                strReturn.Append (strIn.Substring(L,1));
            }
            return strReturn.ToString();
        }

        #endregion
        #region Main Routine
        /// <summary>
        /// Returns true when the program may run. It throws MissingValueException if the evaluation
        /// file name, licence file name or product code is empty, normalises those values, and then
        /// takes either the corporate branch or the registration and evaluation branch.
        /// </summary>
        public bool LicenseCheck()
        {
            string strTest = "";
            bool returnvalue = false;
            DateTime dtEval;
            string strEvalDays = "";
            int intRuns = 0;
            string strLine;
            if (strEvalDateFileName.Length == 0)
            {
                beep();
                throw new MissingValueException("DateFile Name is missing");
            }
            if (strLicenseFileName.Length == 0)
            {
                beep();
                throw new MissingValueException("The licence file name is missing");
            }
            if (strProductCode.Length == 0)
            {
                throw new MissingValueException("The product code is missing");
            }

            if ((intEvalDays == 0) && (intEvalRuns == 0))
            {
                bEvalPermitted = false;
            }
            else
            {
                bEvalPermitted = true;
            }
            // Replaces whatever follows the last dot with ".bin", or appends it when there is
            // none: "eval.dat" becomes "eval.bin" and "eval" becomes "eval.bin".
            intPos = strEvalDateFileName.LastIndexOf(".");
            if (intPos == -1)
            {
                strEvalDateFileName = strEvalDateFileName + ".bin";
            }
            else
            {
                strEvalDateFileName = strEvalDateFileName.Substring(0, intPos) + ".bin";
            }

            intPos = strLicenseFileName.LastIndexOf(".");
            if (intPos == -1)
            {
                strLicenseFileName = strLicenseFileName + ".bin";
            }
            else
            {
                strLicenseFileName = strLicenseFileName.Substring(0, intPos) + ".bin";
            }

            // "ABC" becomes "AB", "A" becomes "Ax", and a two-character code is kept unchanged.
            if (strProductCode.Length > 2)
            {
                strProductCode = strProductCode.Substring(0, 2);
            }
            else
            {
                if (strProductCode.Length == 1)
                {
                    strProductCode = strProductCode + "x";
                }
            }

            // Without a licence file this branch leaves returnvalue false and shows no dialog.
            if (strCorporateLicense.Length > 0)
            {
                if (File.Exists(strLicenseFileName))
                {
                    using (StreamReader SR = new StreamReader(strLicenseFileName))
                    {
                        strLine = SR.ReadLine();
                        // A line longer than 50 characters is read as a fixed-width record, with
                        // the name in the first 50 characters and the company after them, each
                        // passed through RemoveNulls to drop padding; otherwise name and company
                        // sit on separate lines, followed by a third line.
                        if (strLine.Length > 50)
                        {
                            strTest = strLine.Substring(0, 50);
                            strTest = RemoveNulls(strTest);
                            strUserFullName = DecryptText(strTest);
                            strTest = strLine.Substring(50);
                            strTest = RemoveNulls(strTest);
                            strCompanyName = DecryptText(strTest);
                        }
                        else
                        {
                            strUserFullName = DecryptText(strLine);
                            strLine = SR.ReadLine();
                            strCompanyName = DecryptText(strLine);
                            strLine = SR.ReadLine();
                            string strRepL = DecryptText(strLine);
                        }

                        // The next line must be a number to compare with calcCRC; non-numeric text
                        // makes Convert.ToInt32 throw.
                        strTest = SR.ReadLine();
                        SR.Close();
                    }

                    int iCRC = calcCRC(this.strTest);
                    // The product code must also already be upper case, so a single-character code
                    // padded to, for example, "Ax" never passes.
                    if (iCRC == Convert.ToInt32(strTest) && strProductCode == strProductCode.ToUpper())
                    {
                        returnvalue = true;
                    }
                }
            }
            else
            {
                // Placeholder names are kept unless a licence file exists; any existing licence
                // file lets the program run, with its names decrypted but not checked against a
                // code.
                returnvalue = true;
                strUserFullName = "Evaluation User";
                strCompanyName = "Evaluation Customer";
                if (File.Exists(strLicenseFileName))
                {
                    using (StreamReader SR = new StreamReader(strLicenseFileName))
                    {
                        strLine = SR.ReadLine();
                        if (strLine.Length > 50)
                        {
                            strTest = strLine.Substring(0, 50);
                            strTest = RemoveNulls(strTest);
                            strUserFullName = DecryptText(strTest);

                            strTest = strLine.Substring(50);
                            strTest = RemoveNulls(strTest);
                            strCompanyName = DecryptText(strTest);
                        }
                        else
                        {
                            strUserFullName = DecryptText(strLine);
                            strLine = SR.ReadLine();
                            strCompanyName = DecryptText(strLine);
                        }
                    }
                    returnvalue = true;
                }
                else
                {
                    if (bEvalPermitted == false)
                    {
                        if (doRegistration("You must register before this program will run"))
                        { returnvalue = true; }
                        else
                        { returnvalue = false; }
                    }
                    else
                    {

                        string strStand = DateTime.Now.ToString();
                        intDay = DateTime.Now.Day;

                        // On the first evaluation run the file gets today's date and a run count
                        // of 0, an introductory message is shown, and the run is allowed.
                        if (!File.Exists(strEvalDateFileName))
                        {
                            using (StreamWriter ES = new StreamWriter(strEvalDateFileName))
                            {
                                ES.WriteLine(DateTime.Today.ToString("f"));
                                ES.WriteLine(0);
                                ES.Close();
                            }
                            if (intEvalDays > 0)
                            {
                                MessageBox.Show("This product has been started in evaluation mode. It is a fully functional version of the software. You can use it for " + intEvalDays.ToString() + " days and then you will be required to enter a release code to continue using it.", "Evaluation Version", MessageBoxButtons.OK);
                            }
                            else
                            {
                                MessageBox.Show("This product has been started in evaluation mode. It is a fully functional version of the software. You can use it for " + intEvalRuns + " runs and then you will be required to enter a release code to continue using it.", "Evaluation Version", MessageBoxButtons.OK);
                            }
                        }
                        else
                        {
                            if (intEvalDays > 0)
                            {
                                using (StreamReader SF = new StreamReader(strEvalDateFileName))
                                {
                                    strStartDate = SF.ReadLine();
                                    SF.Close();
                                    // The date is parsed with the current culture, matching the
                                    // format used when the file was written on the same machine.
                                    dtEval = DateTime.Parse(strStartDate);
                                }

                                // Duration makes the gap positive, so moving the clock back also
                                // uses up days. Example: a 30-day limit started 27 days ago leaves
                                // Raw 3 and shows the stronger warning; started 35 days ago it
                                // gives -5 and opens registration; on day 30 Raw is 0 and the
                                // program still runs.
                                TimeSpan timeSp = (DateTime.Today - dtEval).Duration();
                                int Raw = intEvalDays - timeSp.Days;

                                if (Raw < 0)
                                {
                                    // A successful registration here writes the licence file, so
                                    // later starts take the licence-file path and skip the
                                    // evaluation checks.
                                    if (doRegistration(strEvaluationExpired))
                                    { returnvalue = true; }
                                    else
                                    { returnvalue = false; }
                                }
                                else
                                {
                                    beep();
                                    // Fewer than six remaining days or runs switches to the
                                    // stronger warning that points at the readme.
                                    if (Raw < 6)
                                    {
                                        MessageBox.Show("Please Note: There are only " + Raw + " days left before the evaluation period expires..." + Environment.NewLine +
                                            "You should obtain a licence release code if you wish to continue using this software - Please see the README.TXT file in the program directory for instructions",
                                            "Evaluation Period", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("This software is running in evaluation mode.  There are " + Raw + " days left before the evaluation period expires", "Evaluation Period", MessageBoxButtons.OK);
                                    }
                                }
                            }
                            else
                            {
                                using (StreamReader SF = new StreamReader(strEvalDateFileName))
                                {
                                    strStartDate = SF.ReadLine();
                                    // Counts this run on top of the stored count. Example with a
                                    // 10-run limit: stored 9 gives 10 and Raw 0, so the run is
                                    // allowed; stored 10 gives 11 and Raw -1, so registration
                                    // opens.
                                    intRuns = Convert.ToInt32(SF.ReadLine()) + 1;
                                    SF.Close();
                                }

                                int Raw = intEvalRuns - intRuns;
                                if (Raw < 0)
                                {
                                    if (doRegistration(strEvaluationExpired))
                                    { return true; }
                                    return false;
                                }
                                else
                                {
                                    // The file is rewritten with the original start date and the
                                    // new count only when the run is allowed, so expired attempts
                                    // do not change the stored count.
                                    using (StreamWriter iSteam = new StreamWriter(strEvalDateFileName))
                                    {
                                        iSteam.WriteLine(strStartDate);
                                        iSteam.WriteLine(intRuns);
                                        iSteam.Close();
                                    }
                                    beep();
                                    if (Raw < 6)
                                    {
                                        MessageBox.Show("Please Note: There are only " + Raw + " runs left before the evaluation period expires..." + Environment.NewLine +
                                            "You should obtain a licence release code if you wish to continue using this software - Please see the README.TXT file in the program directory for instructions",
                                            "Evaluation Period", MessageBoxButtons.OK);
                                    }
                                    else
                                    {
                                        MessageBox.Show("This software is running in evaluation mode.  There are " + Raw + " runs left before the evaluation period expires",
                                            "Evaluation Period", MessageBoxButtons.OK);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return (returnvalue);
        }
        #endregion
        /// <summary>
        /// Adds the digits of the string and returns (sum + 301) * 2; "123" sums to 6 and gives
        /// 614, and an empty string gives 602. A non-digit character makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        private int calcCRC(string strCRC)
        {
            int offset = 0;
            for (int J = 0; J < strCRC.Length; J++)
            {
                offset = offset + Convert.ToInt32(strCRC.Substring(J, 1));
            }

            offset = (offset + 301) * 2;
            return (offset);
        }
        #region Beep
        /// <summary>
        /// Sounds a 1000 Hz tone for 300 ms through the Windows Beep function, before error
        /// messages and evaluation notices.
        /// </summary>
        public static void beep()
        {
            Beep((uint)1000, (uint)300);
        }

        /// <summary>
        /// Platform invoke of the Kernel32 Beep function, so this works only on Windows.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        private static extern bool Beep(uint frequency, uint duration);
        #endregion Beep

        /// <summary>
        /// Keeps only characters in the regex class: @, /, %, !, $, +, #, dot, the digits 1 to 9
        /// and ASCII letters. Spaces and the digit 0 are dropped, so "Ab 0c" becomes "Abc".
        /// </summary>
        private string RemoveNulls(string strIn)
        {
            string strOut = string.Empty;
            for (int i = 0; i < strIn.Length; i++)
            {
                var rg = new Regex(@"[@/%!\$\+#\.1-9a-zA-Z]");
                if (rg.IsMatch(strIn.Substring(i, 1)))
                {
                    strOut += strIn.Substring(i, 1);
                }
            }
            return strOut;
        }

        /// <summary>
        /// Returns the ISO-8859-1 byte for the character, for example 'é' gives 233.
        /// </summary>
        public static byte CharToByte(char src)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("iso-8859-1");
            return enc.GetBytes(src.ToString())[0];
        }

        /// <summary>
        /// Inverse of CharToByte: every byte value maps to the Latin-1 character with the same
        /// code.
        /// </summary>
        public static char ByteToChar(byte src)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("iso-8859-1");
            return enc.GetChars(new byte[] { src })[0];
        }
}

    /// <summary>
    /// Raised by LicenseCheck when a required setting is empty; ToString returns only the message,
    /// so output built from it carries no type name or stack trace.
    /// </summary>
    class MissingValueException : ApplicationException
    {
        public MissingValueException() : base() { }
        public MissingValueException(string str) : base(str) { }

        public override string ToString()
        {
            return (this.Message);
        }
    }

}
