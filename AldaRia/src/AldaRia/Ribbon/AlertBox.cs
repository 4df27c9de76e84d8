using System.Windows.Forms;

namespace AldaRia.Ribbon
{
    /// <summary>
    /// The add-in's message dialog (ThisAddIn.mbox). It is made once and shown again for each
    /// message; OK closes it with DialogResult.OK, the optional cancel button with Cancel.
    /// </summary>
    public partial class AlertBox : Form
    {
        public AlertBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts head in the title bar, groupText on the group box and text in it. okText, when not
        /// null, replaces the OK button's text.
        /// </summary>
        public void setTexts(string groupText, string text, string head, bool showCancel, string okText)
        {
            Text = head;
            grpText.Text = groupText;
            labText.Text = text;
            btnOk.Text = okText ?? ThisAddIn.settings.settingsData.btnOk;
            btnCancel.Text = ThisAddIn.settings.settingsData.omsettAltBtnTextNyAnnuler;
            btnCancel.Visible = showCancel;
        }

        public void setGenneralTexts(string text)
        {
            setTexts(ThisAddIn.settings.settingsData.txtGenneralErrorAltGrpText, text, ThisAddIn.settings.settingsData.txtGenneralErrorAltHead, false, null);
        }
    }
}
