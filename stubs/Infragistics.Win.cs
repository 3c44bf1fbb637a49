// Stand-in for Infragistics.Win (shared appearance types of the Infragistics WinForms controls).
// Only what this program's code and designer files use.
using System.Drawing;

namespace Infragistics.Win
{
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum DefaultableBoolean { Default, True, False }
    public enum ToolTipImage { Default, None, Info, Warning, Error }

    /// <summary>
    /// Appearance here only holds values and raises no change notice; the controls read it once,
    /// when it is assigned.
    /// </summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Image Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { TextHAlign = (HAlign)System.Enum.Parse(typeof(HAlign), value); } }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)System.Enum.Parse(typeof(VAlign), value); } }
    }
}
