namespace AldaRia.Ribbon
{
    partial class AboutBox
    {
        private System.Windows.Forms.Label labProductName;
        private System.Windows.Forms.Label labVersion;
        private System.Windows.Forms.Label labCopyright;
        private System.Windows.Forms.Label labCompanyName;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Button btnOk;

        private void InitializeComponent()
        {
            this.labProductName = new System.Windows.Forms.Label();
            this.labVersion = new System.Windows.Forms.Label();
            this.labCopyright = new System.Windows.Forms.Label();
            this.labCompanyName = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labProductName, labVersion, labCopyright, labCompanyName
            // 
            this.labProductName.Location = new System.Drawing.Point(12, 12);
            this.labProductName.Size = new System.Drawing.Size(400, 17);
            this.labVersion.Location = new System.Drawing.Point(12, 35);
            this.labVersion.Size = new System.Drawing.Size(400, 17);
            this.labCopyright.Location = new System.Drawing.Point(12, 58);
            this.labCopyright.Size = new System.Drawing.Size(400, 17);
            this.labCompanyName.Location = new System.Drawing.Point(12, 81);
            this.labCompanyName.Size = new System.Drawing.Size(400, 17);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(12, 106);
            this.txtDescription.Multiline = true;
            this.txtDescription.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(400, 100);
            this.txtDescription.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(337, 215);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 250);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labCompanyName);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labProductName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
