using System;
using System.Windows.Forms;
using NDLicense;

namespace AldaRia.Ribbon
{
    /// <summary>
    /// Activates the product with a licence key through the licence library and shows its answer.
    /// </summary>
    public partial class LicenseBox : Form
    {
        public LicenseBox()
        {
            InitializeComponent();
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            labStatus.Text = new LicenseUtil().activateLicense(txtKey.Text.Trim());
        }
    }
}
