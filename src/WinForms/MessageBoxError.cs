using System.Windows.Forms;

namespace RalroFen.WinForms
{
    /// <summary>A message dialog: the caller sets ultraLabelMessage.Text and the title, then shows it.</summary>
    public partial class MessageBoxError : Form
    {
        public MessageBoxError()
        {
            InitializeComponent();
        }
    }
}
