/*
 * Runs a settings dialog whose colours and captions come from ThisAddIn.settings and whose values
 * come from ThisAddIn.config. Its working state is def, spActive and spAvail, which are taken from
 * the config when the form is built. The add, remove and default buttons change only these fields
 * and then call fillSprakmal to rebuild both list boxes from them. The config is written only by
 * OK, which stores the active list, the default, the hotkey and the debug flag and then saves;
 * Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace AldaRia.Ribbon {
    public partial class FrmSettings : Form {

        /// <summary>
        /// Field initializers have already loaded def, spActive and spAvail before this body runs.
        /// </summary>
        public FrmSettings() {
            InitializeComponent();
            // InitializeComponent must come first, because initDialog sets properties on the
            // controls it creates.
            initDialog();
        }

        private void initDialog() {
            // Each colour setting is an ARGB integer turned into a Color, so its alpha byte is
            // used too.
            Color btnColor = Color.FromArgb(ThisAddIn.settings.settingsData.paneButtonColor);
            Color btnTextColor = Color.FromArgb(ThisAddIn.settings.settingsData.paneButtonTextColor);
            Color forecolor = Color.FromArgb(ThisAddIn.settings.settingsData.paneForeColor);
            Color backcolor = Color.FromArgb(ThisAddIn.settings.settingsData.paneBackColor);

            labActive.ForeColor = forecolor;
            labAvail.ForeColor = forecolor;
            labHost.ForeColor = forecolor;
            labHotkey.ForeColor = forecolor;
            labInfoText.ForeColor = forecolor;
            labMerk.ForeColor = forecolor;
            labPort.ForeColor = forecolor;

            btnAnnuler.BackColor = btnColor;
            btnFjern.BackColor = btnColor;
            btnOk.BackColor = btnColor;

            btnAnnuler.ForeColor = btnTextColor;
            btnTilfoj.BackColor = btnColor;
            btnFjern.ForeColor = btnTextColor;
            btnDefault.ForeColor = btnTextColor;

            btnDefault.ForeColor = btnTextColor;
            btnDefault.BackColor = btnColor;
            btnTilfoj.ForeColor = btnTextColor;


            this.BackColor = backcolor;
            this.ForeColor = forecolor;

            grpSettings.BackColor = backcolor;
            groupBox2.BackColor = backcolor;
            groupBox1.BackColor = backcolor;

            grpInfo.BackColor = backcolor;
            grpInfo.ForeColor = forecolor;
            btnVilkaar.BackColor = backcolor;
            btnVilkaar.ForeColor = forecolor;
            btnHjelp.BackColor = backcolor;
            btnHjelp.ForeColor = forecolor;
            btnOm.BackColor = backcolor;
            btnOm.ForeColor = forecolor;


            groupBox1.ForeColor = forecolor;
            groupBox1.BackColor = backcolor;

            groupBox1.Text = ThisAddIn.settings.settingsData.txtSpraakmaal;
            labActive.Text = ThisAddIn.settings.settingsData.txtSpraakmaalActive;
            labAvail.Text = ThisAddIn.settings.settingsData.txtSpraakmaalAvail;
            labHost.Text = ThisAddIn.settings.settingsData.txtHost;
            labHotkey.Text = ThisAddIn.settings.settingsData.txtHotKey;
            labPort.Text = ThisAddIn.settings.settingsData.txtPort;
            btnAnnuler.Text = ThisAddIn.settings.settingsData.btnAnnuler;
            btnOk.Text = ThisAddIn.settings.settingsData.btnOk;
            btnFjern.Text = ThisAddIn.settings.settingsData.btnFjern;
            btnTilfoj.Text = ThisAddIn.settings.settingsData.btnTilfoj;
            btnDefault.Text = ThisAddIn.settings.settingsData.btnDefault;
            btnVilkaar.Text = ThisAddIn.settings.settingsData.txtVilkaar;
            btnHjelp.Text = ThisAddIn.settings.settingsData.txtHjelp;


            Text = ThisAddIn.settings.settingsData.FrmSettings;
            // Host and port are only shown here; btnOk does not write them back.
            txtHost.Text = ThisAddIn.config.configData.host;
            txtPort.Text = ThisAddIn.config.configData.port;
            cmbHotkey.Text = ThisAddIn.config.configData.hotkey;
            chkDebug.Checked = ThisAddIn.config.configData.debug;
            fillSprakmal();
        }

        /// <summary>
        /// Rebuilds both tables from scratch on every call, so the lists always match spAvail,
        /// spActive and def as they are now.
        /// </summary>
        private void fillSprakmal() {

            tableAvail = new DataTable();
            tableActive = new DataTable();

            tableAvail.Columns.Add("stilmal");
            listBox1.DisplayMember = "stilmal";

            tableActive.Columns.Add("stilmal");
            tableActive.Columns.Add("standard");
            tableActive.Columns.Add("show");
            listBox2.DisplayMember = "show";

            // Only names in spAvail are shown, in spAvail order. A name in spActive that is
            // missing from spAvail is never listed. Example: spAvail [A,B,C], spActive [B,C], def
            // C gives listBox1 "A" and listBox2 "B", "C - Standard".
            foreach (string samal in spAvail) {
                // A style counts as active only when an active entry has its exact name.
                if (spActive.Contains(samal)) {
                    // The column "stilmal" keeps the plain name for lookups, and "show" holds the
                    // text listBox2 displays.
                    string tekst = samal == def ? " - Standard" : "";
                    tableActive.Rows.Add(samal, tekst, samal + tekst);
                } else {
                    tableAvail.Rows.Add(samal);
                }
            }

            listBox1.DataSource = tableAvail;
            listBox2.DataSource = tableActive;
            // Clearing the selection and disabling the buttons means a button works only after the
            // user picks a row again.
            listBox1.SelectedIndex = -1;
            listBox2.SelectedIndex = -1;
            btnTilfoj.Enabled = false;
            btnFjern.Enabled = false;
            btnDefault.Enabled = false;
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // An empty def means the default was removed, so saving is refused until a new one is
            // chosen.
            if(def == "") {
                showInfo(ThisAddIn.settings.settingsData.txtStandardMaaVelges );
                return;
            }
            // spActive is turned into a new array before it replaces the config value.
            ThisAddIn.config.configData.spraakmaals = spActive.ToArray();
            ThisAddIn.config.configData.currentspraakmaal = def;
            ThisAddIn.config.configData.hotkey = cmbHotkey.Text;
            ThisAddIn.config.configData.debug = chkDebug.Checked;

            ThisAddIn.config.saveConfig();

            Close();
        }
        /// <summary>
        /// A null text clears both the caption and the message; any other text also sets the
        /// caption from settings.
        /// </summary>
        private void showInfo(string text) {
            if (text == null) {
                grpInfo.Text = "";
                labInfoText.Text = "";
            } else {
                grpInfo.Text = ThisAddIn.settings.settingsData.txtOmsetAltGrpText;
                labInfoText.Text = text;
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e) {
            Close();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void btnTilfoj_Click(object sender, EventArgs e) {

            // The selected index of listBox1 maps straight to a row of tableAvail, because that
            // table is its unsorted DataSource.
            if (listBox1.Items.Count > 0 && listBox1.SelectedIndex >=0) {

                spActive.Add((string)tableAvail.Rows[listBox1.SelectedIndex]["stilmal"]);
                // The rebuild moves the added name into listBox2 because it is now in spActive.
                fillSprakmal();
            }
        }

        private void btnFjern_Click(object sender, EventArgs e) {
            if (listBox2.Items.Count > 0 && listBox2.SelectedIndex >= 0) {

                string item = (string)tableActive.Rows[listBox2.SelectedIndex]["stilmal"];
                // Removing the current default clears def, which makes btnOk refuse to save.
                if(item == def) {
                    def = "";
                }
                // List.Remove drops only the first matching entry.
                spActive.Remove(item);
                fillSprakmal();

            }
        }

        private void btnDefault_Click(object sender, EventArgs e) {
            if (listBox2.Items.Count > 0 && listBox2.SelectedIndex >= 0) {

                // The rebuild after this moves the " - Standard" suffix to the new row, and
                // showInfo(null) clears any earlier prompt to pick a default.
                def  = (string)tableActive.Rows[listBox2.SelectedIndex]["stilmal"];
                fillSprakmal();
                showInfo(null);
            }
        }

        private void FrmSettings_Load(object sender, EventArgs e) {

        }

        private void btnVilkaar_Click(object sender, EventArgs e) {
            // Show opens the window without blocking, so this dialog stays usable.
            About fa = new About();
            fa.Enabled = true;
            fa.Show();
        }

        private void btnOm_Click(object sender, EventArgs e) {
            AboutBox fa = new AboutBox();
            fa.Enabled = true;
            fa.Show();
        }

        private void btnHjelp_Click(object sender, EventArgs e) {
            // Hands the link text from settings to Process.Start, which opens it with its
            // associated program.
            Process.Start(ThisAddIn.settings.settingsData.txtHjelpLink);
        }

        private void chkAutoKorrektur_CheckedChanged(object sender, EventArgs e) {
            // When no Word document is active, the checkbox does nothing.
            if(Globals.ThisAddIn.Application.ActiveDocument != null) {
                if (chkAutoKorrektur.Checked) {
                    Globals.ThisAddIn.Application.ActiveDocument.TrackRevisions = true;
                }
                else {
                    Globals.ThisAddIn.Application.ActiveDocument.TrackRevisions = false;
                }
            }

        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e) {

        }

        private void cmbSpraakmaal_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void grpInfo_Enter(object sender, EventArgs e) {

        }

        /// <summary>
        /// Remove and default are enabled only while an active row is selected.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e) {
            if(listBox2.SelectedIndex >=0) {
                btnFjern.Enabled = true;
                btnDefault.Enabled = true;
            }
            else {
                btnFjern.Enabled = false;
                btnDefault.Enabled = false;
            }

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e) {

            // Add is enabled only while an available row is selected.
            if (listBox1.SelectedIndex >= 0) {
                btnTilfoj.Enabled = true;
            } else {
                btnTilfoj.Enabled = false;
            }
        }
    }
}
