/*
 * Holds the registration dialog. The write-only Heading, Supplier and Contact properties set the
 * text of the labels across the top. The read-only UserFullName, Company and RegisterCode
 * properties return whatever the three text boxes hold when read. OK and Cancel close the dialog
 * with their matching DialogResult.
 */
using System;
using System.Windows.Forms;

namespace LicenseManagement
{
    /// <summary>
    /// Asks for the registered user, company and release code; LicenseManager checks the code.
    /// </summary>
    public partial class dlgRegistration : Form
    {
        public dlgRegistration()
        {
            InitializeComponent();
        }

        public string Heading
        {
            set { lblHeading.Text = value; }
        }

        public string Supplier
        {
            set { lblSupplier.Text = value; }
        }

        public string Contact
        {
            set { lblContact.Text = value; }
        }

        public string UserFullName
        {
            get { return txtUserFullName.Text; }
        }

        public string Company
        {
            get { return txtCompany.Text; }
        }

        public string RegisterCode
        {
            get { return txtRegisterCode.Text; }
        }
    }
}
