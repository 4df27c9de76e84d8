namespace AldaRia.Ribbon
{
    partial class OversettPaneControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labSpralmal;
        private System.Windows.Forms.RichTextBox txtBokmaal;
        private System.Windows.Forms.RichTextBox txtNynorsk;
        private System.Windows.Forms.ComboBox cmbStraakmaal;
        private System.Windows.Forms.CheckBox chkAuto;
        private System.Windows.Forms.Button btnOversett;
        private System.Windows.Forms.CheckBox chkVisFormat;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picOffOn;
        private System.Windows.Forms.Label labActivated;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the texts of the controls from the settings.
        /// </summary>
        public void setTexts()
        {
            groupBox2.Text = ThisAddIn.settings.settingsData.txtGroupBox2;
            groupBox1.Text = ThisAddIn.settings.settingsData.txtGroupBox1;
            labSpralmal.Text = ThisAddIn.settings.settingsData.txtOmsettTil;
            btnOversett.Text = ThisAddIn.settings.settingsData.btnOversett;
            chkAuto.Text = ThisAddIn.settings.settingsData.chkAutomatisk;
            chkVisFormat.Text = ThisAddIn.settings.settingsData.visFormateringTekst;
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OversettPaneControl));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtBokmaal = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNynorsk = new System.Windows.Forms.RichTextBox();
            this.labSpralmal = new System.Windows.Forms.Label();
            this.cmbStraakmaal = new System.Windows.Forms.ComboBox();
            this.chkAuto = new System.Windows.Forms.CheckBox();
            this.btnOversett = new System.Windows.Forms.Button();
            this.chkVisFormat = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picOffOn = new System.Windows.Forms.PictureBox();
            this.labActivated = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOffOn)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.txtBokmaal);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(3, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(325, 320);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtBokmaal
            // 
            this.txtBokmaal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtBokmaal.BackColor = System.Drawing.SystemColors.Window;
            this.txtBokmaal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBokmaal.Location = new System.Drawing.Point(3, 16);
            this.txtBokmaal.Name = "txtBokmaal";
            this.txtBokmaal.ReadOnly = true;
            this.txtBokmaal.Size = new System.Drawing.Size(316, 291);
            this.txtBokmaal.TabIndex = 0;
            this.txtBokmaal.Text = "";
            this.txtBokmaal.TextChanged += new System.EventHandler(this.txtBokmaal_TextChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox2.BackColor = System.Drawing.SystemColors.WindowText;
            this.groupBox2.Controls.Add(this.txtNynorsk);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Location = new System.Drawing.Point(3, 375);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(325, 315);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // txtNynorsk
            // 
            this.txtNynorsk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtNynorsk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNynorsk.Location = new System.Drawing.Point(3, 15);
            this.txtNynorsk.Name = "txtNynorsk";
            this.txtNynorsk.Size = new System.Drawing.Size(316, 294);
            this.txtNynorsk.TabIndex = 0;
            this.txtNynorsk.Text = "";
            this.txtNynorsk.TextChanged += new System.EventHandler(this.txtNynorsk_TextChanged);
            // 
            // labSpralmal
            // 
            this.labSpralmal.AutoSize = true;
            this.labSpralmal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labSpralmal.Location = new System.Drawing.Point(3, 19);
            this.labSpralmal.Name = "labSpralmal";
            this.labSpralmal.Size = new System.Drawing.Size(58, 16);
            this.labSpralmal.TabIndex = 2;
            this.labSpralmal.Text = "Språmål";
            // 
            // cmbStraakmaal
            // 
            this.cmbStraakmaal.BackColor = System.Drawing.SystemColors.MenuText;
            this.cmbStraakmaal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStraakmaal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbStraakmaal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStraakmaal.ForeColor = System.Drawing.SystemColors.Window;
            this.cmbStraakmaal.Location = new System.Drawing.Point(80, 16);
            this.cmbStraakmaal.Name = "cmbStraakmaal";
            this.cmbStraakmaal.Size = new System.Drawing.Size(200, 24);
            this.cmbStraakmaal.TabIndex = 4;
            this.cmbStraakmaal.SelectedIndexChanged += new System.EventHandler(this.cmbStraakmaal_SelectedIndexChanged);
            // 
            // chkAuto
            // 
            this.chkAuto.AutoSize = true;
            this.chkAuto.Location = new System.Drawing.Point(143, 792);
            this.chkAuto.Name = "chkAuto";
            this.chkAuto.Size = new System.Drawing.Size(78, 17);
            this.chkAuto.TabIndex = 6;
            this.chkAuto.Text = "Automatisk";
            this.chkAuto.UseVisualStyleBackColor = true;
            this.chkAuto.Visible = false;
            this.chkAuto.CheckedChanged += new System.EventHandler(this.chkAuto_CheckedChanged);
            // 
            // btnOversett
            // 
            this.btnOversett.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.btnOversett.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOversett.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnOversett.Location = new System.Drawing.Point(3, 694);
            this.btnOversett.Name = "btnOversett";
            this.btnOversett.Size = new System.Drawing.Size(75, 23);
            this.btnOversett.TabIndex = 3;
            this.btnOversett.UseVisualStyleBackColor = false;
            this.btnOversett.Click += new System.EventHandler(this.oversett_Click);
            this.btnOversett.MouseEnter += new System.EventHandler(this.btnOversett_MouseEnter);
            // 
            // chkVisFormat
            // 
            this.chkVisFormat.AutoSize = true;
            this.chkVisFormat.Location = new System.Drawing.Point(227, 792);
            this.chkVisFormat.Name = "chkVisFormat";
            this.chkVisFormat.Size = new System.Drawing.Size(95, 17);
            this.chkVisFormat.TabIndex = 7;
            this.chkVisFormat.Text = "Vis formatering";
            this.chkVisFormat.UseVisualStyleBackColor = true;
            this.chkVisFormat.Visible = false;
            this.chkVisFormat.CheckedChanged += new System.EventHandler(this.chkVisFormat_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 100;
            this.toolTip1.AutoPopDelay = 60000;
            this.toolTip1.InitialDelay = 50;
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ReshowDelay = 20;
            this.toolTip1.UseFading = false;
            // 
            // picOffOn
            // 
            this.picOffOn.BackColor = System.Drawing.SystemColors.ControlText;
            this.picOffOn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picOffOn.ErrorImage = null;
            this.picOffOn.Image = ((System.Drawing.Image)(resources.GetObject("picOffOn.Image")));
            this.picOffOn.InitialImage = null;
            this.picOffOn.Location = new System.Drawing.Point(295, 694);
            this.picOffOn.Margin = new System.Windows.Forms.Padding(0);
            this.picOffOn.Name = "picOffOn";
            this.picOffOn.Size = new System.Drawing.Size(27, 27);
            this.picOffOn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOffOn.TabIndex = 8;
            this.picOffOn.TabStop = false;
            this.picOffOn.Visible = false;
            // 
            // labActivated
            // 
            this.labActivated.AutoSize = true;
            this.labActivated.Location = new System.Drawing.Point(84, 704);
            this.labActivated.Name = "labActivated";
            this.labActivated.Size = new System.Drawing.Size(35, 13);
            this.labActivated.TabIndex = 9;
            this.labActivated.Text = "label1";
            this.labActivated.Click += new System.EventHandler(this.btnAktivate_Click);
            // 
            // OversettPaneControl
            // 
            this.BackColor = System.Drawing.SystemColors.WindowText;
            this.Controls.Add(this.labActivated);
            this.Controls.Add(this.picOffOn);
            this.Controls.Add(this.chkVisFormat);
            this.Controls.Add(this.chkAuto);
            this.Controls.Add(this.cmbStraakmaal);
            this.Controls.Add(this.btnOversett);
            this.Controls.Add(this.labSpralmal);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Name = "OversettPaneControl";
            this.Size = new System.Drawing.Size(328, 1012);
            this.Load += new System.EventHandler(this.OversettPaneControl_Load);
            this.VisibleChanged += new System.EventHandler(this.OversettPaneControl_VisibleChanged);
            this.Leave += new System.EventHandler(this.OversettPaneControl_Leave);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OversettPaneControl_MouseClick);
            this.Resize += new System.EventHandler(this.OversettPaneControl_Resize);
            this.StyleChanged += new System.EventHandler(this.OversettPaneControl_StyleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOffOn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
