namespace RalroFen.WinForms
{
    partial class AppSettings
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // AppSettings
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Name = "AppSettings";
            this.Text = "Ρυθμίσεις";
            this.ResumeLayout(false);
        }
    }
}
