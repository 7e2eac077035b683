using System;
using System.Windows.Forms;
using pelleria.com.au.utilities;

namespace tt
{
    /// <summary>
    /// Asks how many copies of a standard barcode to print; the caller reads
    /// Controls["txtNumber"].Text as a whole number once OK closes the dialog, so OK refuses any
    /// other text.
    /// </summary>
    public partial class dlgGetQuantity : Form
    {
        public dlgGetQuantity()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int intNumber;
            if (!int.TryParse(txtNumber.Text.Trim(), out intNumber))
            {
                PELLERIAUtilities.beep();
                MessageBox.Show("The number of barcodes must be a whole number", "Invalid Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtNumber.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
