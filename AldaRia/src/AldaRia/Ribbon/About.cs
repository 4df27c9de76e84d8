using System.Windows.Forms;

namespace AldaRia.Ribbon
{
    /// <summary>
    /// The licence terms ("Vilkår"): the trial licence's terms while the config says the licence
    /// is a trial, otherwise the full licence's.
    /// </summary>
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            Text = ThisAddIn.settings.settingsData.txtVilkaar;
            txtTerms.Text = ThisAddIn.config.configData.trailLicense
                ? ThisAddIn.settings.settingsData.txtTrailLicenseDesc
                : ThisAddIn.settings.settingsData.txtLicenseDesc;
        }
    }
}
