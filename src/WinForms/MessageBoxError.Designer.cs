namespace RalroFen.WinForms
{
    partial class MessageBoxError
    {
        public Infragistics.Win.Misc.UltraLabel ultraLabelMessage;
        protected Infragistics.Win.Misc.UltraButton ultraButtonOK;

        private void InitializeComponent()
        {
            this.ultraLabelMessage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ultraLabelMessage
            // 
            this.ultraLabelMessage.Location = new System.Drawing.Point(12, 12);
            this.ultraLabelMessage.Name = "ultraLabelMessage";
            this.ultraLabelMessage.Size = new System.Drawing.Size(376, 80);
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Location = new System.Drawing.Point(298, 100);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(90, 28);
            this.ultraButtonOK.Text = "OK";
            // 
            // MessageBoxError
            // 
            this.AcceptButton = this.ultraButtonOK;
            this.ClientSize = new System.Drawing.Size(400, 140);
            this.Controls.Add(this.ultraLabelMessage);
            this.Controls.Add(this.ultraButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxError";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
