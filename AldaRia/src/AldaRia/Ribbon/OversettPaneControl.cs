using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AldaRia.Ribbon
{

    /// <summary>
    /// Contains the custom task pane user control.
    /// It contains all controls for controlling the pane.
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    [System.ComponentModel.ToolboxItem(false)]
    public partial class OversettPaneControl : UserControl
    {
        /// <summary>
        /// The nn save
        /// </summary>
        private List<TextAndLinks> nn_save;

        /// <summary>
        /// The currentrange
        /// </summary>
        private Microsoft.Office.Interop.Word.Range currentrange { get; set; }

        /// <summary>
        /// The mnu context menu
        /// </summary>
        private ContextMenu mnuContextMenu = new ContextMenu();

        /// <summary>
        /// The tool tip
        /// </summary>
        private ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Initializes a new instance of the <see cref="OversettPaneControl"/> class.
        /// </summary>
        public OversettPaneControl()
        {
            InitializeComponent();
            SetupRightClickmenu();
            if (ThisAddIn.productActicatedTrail)
            {
                labActivated.Enabled = true;
                // The settings message is a format string, and the remaining trial days fill its
                // {0} slot.
                string s = string.Format(ThisAddIn.settings.settingsData.txtProductMustBeActivated, ThisAddIn.productActiveRemaingDays);
                labActivated.Text = s;
            }
        }

        /// <summary>
        /// Sets the button aktivate.
        /// </summary>
        /// <param name="en">if set to <c>true</c> [en].</param>
        public void setBtnAktivate(bool en)
        {
            labActivated.Visible = en;
        }

        /// <summary>
        /// Buttons the color.
        /// </summary>
        /// <param name="col">The col.</param>
        private void buttonColor(int col)
        {
            ThisAddIn.settings.settingsData.paneButtonColor = col;
            btnOversett.BackColor = System.Drawing.Color.FromArgb(col);
        }

        /// <summary>
        /// Buttons the text color.
        /// </summary>
        /// <param name="col">The col.</param>
        private void buttonTextColor(int col)
        {
            ThisAddIn.settings.settingsData.paneButtonTextColor = col;
            btnOversett.ForeColor = System.Drawing.Color.FromArgb(col);
        }

        /// <summary>
        /// Backs the color.
        /// </summary>
        /// <param name="col">The col.</param>
        private void backColor(int col)
        {
            // Stores the colour as an ARGB int, alpha included, and applies it to the pane and to
            // every child that has its own background.
            ThisAddIn.settings.settingsData.paneBackColor = col;
            Color c = System.Drawing.Color.FromArgb(col);
            BackColor = c;
            groupBox1.BackColor = c;
            groupBox2.BackColor = c;
            labSpralmal.BackColor = c;
            cmbStraakmaal.BackColor = c;
            picOffOn.BackColor = c;
            labActivated.BackColor = c;
        }

        /// <summary>
        /// Foregrounds the color.
        /// </summary>
        /// <param name="col">The col.</param>
        private void foreColor(int col)
        {
            ThisAddIn.settings.settingsData.paneForeColor = col;
            Color c = System.Drawing.Color.FromArgb(col);
            ForeColor = c;
            groupBox1.ForeColor = c;
            groupBox2.ForeColor = c;
            labSpralmal.ForeColor = c;
            btnOversett.ForeColor = c;
            labActivated.ForeColor = c;
            cmbStraakmaal.ForeColor = c;
        }

        /// <summary>
        /// Gets or sets the tool tip.
        /// </summary>
        /// <value>
        /// The tool tip.
        /// </value>
        public string ToolTip
        {
            get
            {
                // Uses the toolTip field attached to the control itself, not toolTip1, which
                // serves the button warning.
                return toolTip.GetToolTip(this);
            }
            set
            {
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// Sets the bokmaal text paste.
        /// </summary>
        /// <param name="r">The r.</param>
        public void setBokmaalTextPaste(Microsoft.Office.Interop.Word.Range r)
        {
            // Copying the range puts it on the Windows clipboard, replacing what the user had
            // there. The RTF is then read back and inserted at the current selection.
            r.Copy();
            txtBokmaal.SelectedRtf = Clipboard.GetText(TextDataFormat.Rtf);
        }

        /// <summary>
        /// Sets the bokmaal text RTF.
        /// </summary>
        /// <param name="r">The r.</param>
        public void setBokmaalTextRtf(Microsoft.Office.Interop.Word.Range r)
        {
            r.Copy();
            // Unlike setBokmaalTextPaste, this replaces the whole box content with the copied RTF.
            txtBokmaal.Rtf = Clipboard.GetText(TextDataFormat.Rtf);
        }

        /// <summary>
        /// Handles the Click event of the oversett control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void oversett_Click(object sender, EventArgs e)
        {
            // When the last hover found a sentence count mismatch, the user's edits are discarded
            // and the saved translation is restored. This relies on nn_save holding the last list
            // passed to setNynorskText.
            if (toolTip1.Active)
            {
                setNynorskText(nn_save);
            }
            // The text sent back to the document includes the "¦" markers appended by
            // setNynorskText.
            AldaRia.Utils.ContextUtils.changeText(txtNynorsk.Text);
            btnOversett.Enabled = false;
            // With no current range, a later change of target standard no longer triggers a new
            // translation (see cmbStraakmaal_SelectedIndexChanged).
            AldaRia.Utils.ContextUtils.currentrange = null;
        }

        /// <summary>
        /// Sets the bokmaal text.
        /// </summary>
        /// <param name="nb">The nb.</param>
        public void setBokmaalText(List<TextAndLinks> nb)
        {
            // Appends each source segment in its own colour and protected. The colour is reset
            // after each segment so that typed text does not inherit it.
            txtBokmaal.Rtf = "";
            foreach (TextAndLinks textandlink in nb)
            {
                txtBokmaal.SelectionStart = txtBokmaal.TextLength;
                txtBokmaal.SelectionLength = 0;
                txtBokmaal.SelectionColor = textandlink.color;
                txtBokmaal.SelectionProtected = true;
                txtBokmaal.AppendText(textandlink.nb_sentence);
                txtBokmaal.SelectionColor = txtBokmaal.ForeColor;
            }
        }

        /// <summary>
        /// Sets the button oversett focus.
        /// </summary>
        public void setBtnOversettFocus()
        {
            btnOversett.Focus();
        }

        /// <summary>
        /// Sets the nynorsk text.
        /// </summary>
        /// <param name="nn">The nn.</param>
        public void setNynorskText(List<TextAndLinks> nn)
        {
            // Rebuilds the translation pane from the sentence list. Each sentence keeps its own
            // colour and protection and is followed by a protected white "¦" marker, so the user
            // cannot delete the markers while editing.
            txtNynorsk.Rtf = "";

            foreach (TextAndLinks textandlink in nn)
            {
                txtNynorsk.SelectionStart = txtNynorsk.TextLength;
                txtNynorsk.SelectionLength = 0;
                txtNynorsk.SelectionColor = textandlink.color;
                txtNynorsk.SelectionProtected = textandlink.textprotected;
                txtNynorsk.AppendText(textandlink.nn_sentence);
                txtNynorsk.SelectionColor = txtNynorsk.ForeColor;
                // The caret moves to the end before the marker, so the marker's white colour and
                // protection apply only to the "¦" and not to the sentence just added.
                txtNynorsk.Select(txtNynorsk.TextLength, 0);
                txtNynorsk.SelectionColor = Color.White;
                txtNynorsk.SelectionProtected = true;
                txtNynorsk.AppendText("¦");
            }
            btnOversett.Enabled = true;
            // Kept so that oversett_Click can put back this exact translation when the sentence
            // count check fails.
            nn_save = nn;
            // Must come after the appends, because every AppendText raises txtNynorsk_TextChanged,
            // which sets this flag to true.
            ThisAddIn.nnTextManuelChanged = false;
        }

        /// <summary>
        /// Sets the bokmaal text TXT.
        /// </summary>
        /// <param name="nb">The nb.</param>
        public void setBokmaalTextTxt(string nb)
        {
            txtBokmaal.Text = nb;
        }

        /// <summary>
        /// Sets the nynorsk text TXT.
        /// </summary>
        /// <param name="nn">The nn.</param>
        public void setNynorskTextTxt(string nn)
        {
            txtNynorsk.Text = nn;
            btnOversett.Enabled = true;
        }

        /// <summary>
        /// Gets the automatic.
        /// </summary>
        /// <returns></returns>
        public bool getAuto()
        {
            return chkAuto.Checked;
        }

        /// <summary>
        /// Sets the automatic.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [e].</param>
        /// <returns></returns>
        public bool setAuto(bool e)
        {
            // Returns the value just assigned, not a value read back from the checkbox.
            return chkAuto.Checked = e;
        }

        /// <summary>
        /// Sets the copy.
        /// </summary>
        /// <param name="a">if set to <c>true</c> [a].</param>
        public void setCopy(bool a)
        {
            ThisAddIn.config.configData.copy = a;
        }

        /// <summary>
        /// Sets the button oversett enables.
        /// </summary>
        /// <param name="e">if set to <c>true</c> [e].</param>
        public void setButtonOversettEnables(bool e)
        {
            btnOversett.Enabled = e;
            if (!e)
            {
                // Disabling the button also drops the current range, so changing the target
                // standard will not translate again.
                AldaRia.Utils.ContextUtils.currentrange = null;
            }
        }

        /// <summary>
        /// Setups the right clickmenu.
        /// </summary>
        public void SetupRightClickmenu()
        {
            MenuItem mnItem = new MenuItem("Bakgrunnsfarge");
            MenuItem mnItem2 = new MenuItem("Forgrunnsfarge");
            MenuItem mnItem3 = new MenuItem("Knap bakgrunnsfarge");
            MenuItem mnItem4 = new MenuItem("Knap forgrunnsfarge");

            mnItem.Click += new EventHandler(colorMenuItem_Click);
            mnuContextMenu.MenuItems.Add(mnItem);

            mnItem2.Click += new EventHandler(foreColorMenuItem_Click);
            mnuContextMenu.MenuItems.Add(mnItem2);
            mnItem3.Click += new EventHandler(knapColorMenuItem_Click);
            mnuContextMenu.MenuItems.Add(mnItem3);

            mnItem4.Click += new EventHandler(knapTextColorMenuItem_Click);
            mnuContextMenu.MenuItems.Add(mnItem4);
        }

        /// <summary>
        /// Handles the Click event of the colorMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void colorMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            int col_in = BackColor.ToArgb();
            int col_out = 0;
            if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // col_out stays 0 when the dialog is cancelled. No colour is applied, and the log
                // line then reads "to 0".
                col_out = colorDlg.Color.ToArgb();
                backColor(col_out);
            }
            ThisAddIn.logger.Information("paneBackColor from:" + col_in.ToString() + " to " + col_out.ToString());
        }

        /// <summary>
        /// Handles the Click event of the foreColorMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void foreColorMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            int col_in = ForeColor.ToArgb();
            int col_out = 0;

            if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                col_out = colorDlg.Color.ToArgb();
                foreColor(col_out);
            }
            ThisAddIn.logger.Information("paneForeColor from:" + col_in.ToString() + " to " + col_out.ToString());
        }

        /// <summary>
        /// Handles the Click event of the knapColorMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void knapColorMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            int col_in = btnOversett.BackColor.ToArgb();
            int col_out = 0;
            if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                col_out = colorDlg.Color.ToArgb();
                buttonColor(col_out);
            }
            ThisAddIn.logger.Information("paneButtonColor from:" + col_in.ToString() + " to " + col_out.ToString());
        }

        /// <summary>
        /// Handles the Click event of the knapTextColorMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void knapTextColorMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            ColorDialog colorDlg = new ColorDialog();
            int col_in = btnOversett.ForeColor.ToArgb();
            int col_out = 0;
            if (colorDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                col_out = colorDlg.Color.ToArgb();
                buttonTextColor(col_out);
            }
            ThisAddIn.logger.Information("paneButtonTextColor from:" + col_in.ToString() + " to " + col_out.ToString());
        }

        /// <summary>
        /// Fills the sprakmall dd.
        /// </summary>
        public void fillSprakmallDD()
        {
            // Items are appended to any already present in the list.
            foreach (string spraakmaal in ThisAddIn.config.configData.spraakmaals)
            {
                cmbStraakmaal.Items.Add(spraakmaal);
            }
            // With a DropDownList, setting Text to an item in the list selects it, which can raise
            // SelectedIndexChanged and start a translation.
            cmbStraakmaal.Text = ThisAddIn.config.configData.currentspraakmaal;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the cmbStraakmaal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmbStraakmaal_SelectedIndexChanged(object sender, EventArgs e)
        {
            ThisAddIn.config.configData.currentspraakmaal = cmbStraakmaal.Text;
            ThisAddIn.config.save = true;
            txtBokmaal.Rtf = "";
            txtNynorsk.Rtf = "";
            // A new translation runs only while the pane is visible and a range is still pending.
            // Otherwise both boxes are just left empty.
            if (ThisAddIn.activeOversettPane != null && ThisAddIn.activeOversettPane.Visible && AldaRia.Utils.ContextUtils.currentrange != null)
            {
                ThisAddIn.nnMenureq.ContextOversettParagraph();
            }
        }

        /// <summary>
        /// Handles the Resize event of the OversettPaneControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OversettPaneControl_Resize(object sender, EventArgs e)
        {
            // The width is copied and a config save is flagged only on a real change, so
            // height-only resizes do not mark the config dirty.
            if (ThisAddIn.customTaskPaneWidth != Width)
            {
                ThisAddIn.config.save = true;
                ThisAddIn.customTaskPaneWidth = Width;
            }
            // Lays the pane out from the bottom edge. The button and label sit 30 px above it, and
            // the icon sits 34 px above it. The two group boxes share the space between
            // groupBox1.Top and the button. With Height 1012: button Top is 982, Height_1 is (982
            // - 49) / 2 - 5 = 461, and groupBox2.Top is 510.
            int bottom = this.Height;
            btnOversett.Top = bottom - 30;
            labActivated.Top = bottom - 30;
            picOffOn.Top = bottom - 34;
            picOffOn.Left = groupBox2.Right - 32;

            int Height_1 = (btnOversett.Top - groupBox1.Top) / 2 - 5;
            groupBox2.Top = groupBox1.Top + Height_1;

            groupBox1.Height = Height_1;
            groupBox2.Height = groupBox1.Height;
            groupBox1.Width = Width - 2;
            groupBox2.Width = Width - 2;
            txtBokmaal.Width = groupBox1.Width - 7;
            txtNynorsk.Width = groupBox2.Width - 7;
            txtBokmaal.Height = groupBox1.Height - 2;
            txtNynorsk.Height = groupBox2.Height - 2;

        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkAuto control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkAuto_CheckedChanged(object sender, EventArgs e)
        {
            // Turning automatic mode on hides the active task pane. The ribbon label is refreshed
            // in both cases.
            ThisAddIn.config.save = true;
            ThisAddIn.config.configData.automatisk = chkAuto.Checked;
            if (ThisAddIn.activeCustomTaskPane != null)
            {
                if (ThisAddIn.config.configData.automatisk)
                {
                    ThisAddIn.activeCustomTaskPane.Visible = false;
                }
            }
            ThisAddIn.nnMenureq.visSkjulInvalidategetLabel();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkCopy control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkCopy_CheckedChanged(object sender, EventArgs e)
        {
            ThisAddIn.config.save = true;
            ThisAddIn.config.configData.copy = ((CheckBox)sender).Checked;
        }

        /// <summary>
        /// Handles the MouseClick event of the OversettPaneControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void OversettPaneControl_MouseClick(object sender, MouseEventArgs e)
        {
            // The colour menu opens only on a right click while showColorMenu is set, at the click
            // point in this control's coordinates.
            if (ThisAddIn.settings.settingsData.showColorMenu)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    mnuContextMenu.Show(this, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Handles the Load event of the OversettPaneControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OversettPaneControl_Load(object sender, EventArgs e)
        {
            // Each helper also writes its value back into settingsData, so loading stores the same
            // colours again.
            buttonColor(ThisAddIn.settings.settingsData.paneButtonColor);
            buttonTextColor(ThisAddIn.settings.settingsData.paneButtonTextColor);
            // foreColor runs after buttonTextColor and also sets btnOversett.ForeColor, so the
            // button text ends up in the pane fore colour.
            foreColor(ThisAddIn.settings.settingsData.paneForeColor);
            // backColor runs last and also sets labActivated.BackColor to the background colour.
            backColor(ThisAddIn.settings.settingsData.paneBackColor);
            // Setting Width raises Resize, which records the width and flags a config save if it
            // differs.
            Width = ThisAddIn.config.configData.panelwidth;
        }

        /// <summary>
        /// Handles the TextChanged event of the txtNynorsk control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtNynorsk_TextChanged(object sender, EventArgs e)
        {
            // Fires for programmatic changes as well as user edits. setNynorskText clears the flag
            // afterwards.
            ThisAddIn.nnTextManuelChanged = true;
        }

        /// <summary>
        /// Handles the Enter event of the groupBox2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the TextChanged event of the txtBokmaal control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtBokmaal_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the Enter event of the groupBox1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkVisFormat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chkVisFormat_CheckedChanged(object sender, EventArgs e)
        {
            ThisAddIn.activeShowFormat = chkVisFormat.Checked;
        }

        /// <summary>
        /// Handles the Leave event of the OversettPaneControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OversettPaneControl_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the StyleChanged event of the OversettPaneControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OversettPaneControl_StyleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the VisibleChanged event of the OversettPaneControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OversettPaneControl_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the MouseEnter event of the btnOversett control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnOversett_MouseEnter(object sender, EventArgs e)
        {
            // Compares the sentence counts of the source and the edited translation. If the
            // pattern holds '.' and '?', then "Hei. Kor er du?" gives three parts ("Hei", " Kor er
            // du", ""). Whether the tooltip is active is also the signal that oversett_Click
            // reads.
            string[] bokmaal_sentences = txtBokmaal.Text.Split(ThisAddIn.settings.settingsData.char_end_of_sentence_pattern);
            string[] nynorsk_sentences = txtNynorsk.Text.Split(ThisAddIn.settings.settingsData.char_end_of_sentence_pattern);
            if (bokmaal_sentences.Length != nynorsk_sentences.Length)
            {
                toolTip1.Active = true;
                // The settings text holds a literal backslash followed by "r". This is turned into
                // a real line break for the balloon.
                toolTip1.SetToolTip(btnOversett, ThisAddIn.settings.settingsData.godkjendTekstFeil_1.Replace("\\r", "\r\n"));
            }
            else
            {
                toolTip1.Active = false;
            }
        }

        /// <summary>
        /// Handles the Click event of the btnAktivate control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnAktivate_Click(object sender, EventArgs e)
        {
            LicenseBox lb = new LicenseBox();
            lb.Enabled = true;
            lb.Show(this);
        }
    }
}
