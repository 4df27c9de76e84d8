namespace AldaRia.Ribbon
{
    partial class About
    {
        private System.Windows.Forms.TextBox txtTerms;

        private void InitializeComponent()
        {
            this.txtTerms = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtTerms
            // 
            this.txtTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTerms.Multiline = true;
            this.txtTerms.Name = "txtTerms";
            this.txtTerms.ReadOnly = true;
            this.txtTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // About
            // 
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.Controls.Add(this.txtTerms);
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
