/*
 * Fills the About dialog from ThisAddIn.settings.settingsData, so ThisAddIn_Startup must have
 * loaded the settings before the dialog is built; OK only closes it.
 */
using System.Windows.Forms;

namespace AldaRia.Ribbon
{
    /// <summary>
    /// "Om": the product's name, version, copyright, company and description from the settings.
    /// </summary>
    public partial class AboutBox : Form
    {
        public AboutBox()
        {
            // InitializeComponent must run first, or the labels written below are still null.
            InitializeComponent();
            var s = ThisAddIn.settings.settingsData;
            Text = "Om " + s.omProductName;
            labProductName.Text = s.omProductName;
            labVersion.Text = s.omVersion;
            labCopyright.Text = s.omCopyright;
            labCompanyName.Text = s.omCompanyName;
            txtDescription.Text = s.omDescription;
            btnOk.Text = s.btnOk;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
