/*
 * Turns the error dialog into a Yes/No question: the inherited OK button becomes Yes and moves
 * left, and a same-sized No button takes its old place.
 */
namespace RalroFen.WinForms
{
    /// <summary>A question dialog: answers DialogResult.Yes or DialogResult.No.</summary>
    public class MessageBoxYesNo : MessageBoxError
    {
        private Infragistics.Win.Misc.UltraButton ultraButtonNo = new Infragistics.Win.Misc.UltraButton();

        public MessageBoxYesNo()
        {
            ultraButtonOK.Text = "Ναι";
            // The base form's AcceptButton still points at this button, so Enter answers Yes.
            ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.Yes;
            ultraButtonOK.Location = new System.Drawing.Point(202, 100);
            ultraButtonNo.Text = "Όχι";
            ultraButtonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            ultraButtonNo.Location = new System.Drawing.Point(298, 100);
            ultraButtonNo.Size = ultraButtonOK.Size;
            Controls.Add(ultraButtonNo);
            // Escape now answers No.
            CancelButton = ultraButtonNo;
        }
    }
}
