using System;
using System.Windows.Forms;

namespace tt
{
    /// <summary>
    /// The product's splash screen. Shown while the program loads it closes itself; shown from
    /// Help > About it stays until OK is pressed.
    /// </summary>
    public partial class Splash : Form
    {
        public Splash(bool bLoading)
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
            lblLicensedTo.Text = pelleria.com.au.globals.Globals.CompanyName.Length > 0 ? "Licensed to " + pelleria.com.au.globals.Globals.CompanyName : string.Empty;
            btnOK.Visible = !bLoading;
            timerClose.Enabled = bLoading;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            timerClose.Enabled = false;
            Close();
        }
    }
}
