namespace RalroFen.WinForms
{
    partial class SelectRecord
    {
        private Infragistics.Win.UltraWinTree.UltraTree utRecords;
        private Infragistics.Win.Misc.UltraButton ubCancel;

        private void InitializeComponent()
        {
            this.utRecords = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // utRecords
            // 
            this.utRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utRecords.Name = "utRecords";
            this.utRecords.BeforeSelect += new Infragistics.Win.UltraWinTree.BeforeNodeSelectEventHandler(this.utRecords_BeforeSelect);
            // 
            // ubCancel
            // 
            this.ubCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(400, 30);
            this.ubCancel.Text = "Κλείσιμο";
            // 
            // SelectRecord
            // 
            this.CancelButton = this.ubCancel;
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Controls.Add(this.utRecords);
            this.Controls.Add(this.ubCancel);
            this.Name = "SelectRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Επιλογή καταχώρησης";
            this.Load += new System.EventHandler(this.SelectRecord_Load);
            this.ResumeLayout(false);
        }
    }
}
