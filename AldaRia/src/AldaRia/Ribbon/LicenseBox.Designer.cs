namespace AldaRia.Ribbon
{
    partial class LicenseBox
    {
        private System.Windows.Forms.Label labKey;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Label labStatus;

        private void InitializeComponent()
        {
            this.labKey = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.btnActivate = new System.Windows.Forms.Button();
            this.labStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labKey
            // 
            this.labKey.AutoSize = true;
            this.labKey.Location = new System.Drawing.Point(12, 15);
            this.labKey.Name = "labKey";
            this.labKey.Text = "Lisensnøkkel";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(100, 12);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(230, 20);
            this.txtKey.TabIndex = 0;
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(336, 10);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(75, 23);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Aktiver";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // labStatus
            // 
            this.labStatus.Location = new System.Drawing.Point(12, 45);
            this.labStatus.Name = "labStatus";
            this.labStatus.Size = new System.Drawing.Size(400, 60);
            // 
            // LicenseBox
            // 
            this.AcceptButton = this.btnActivate;
            this.ClientSize = new System.Drawing.Size(424, 115);
            this.Controls.Add(this.labStatus);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.labKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseBox";
            this.Text = "Aktiver lisens";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
