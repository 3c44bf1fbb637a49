// Stand-in for Infragistics.Win.Misc (group box, label, button, drop-down button and popup
// container), built on System.Windows.Forms controls. Only what this program's code and designer
// files use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2007 }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance ContentAreaAppearance { get; set; }
        public GroupBoxViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraLabel : Label
    {
        Appearance appearance;
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (value.BackColor != Color.Empty) BackColor = value.BackColor;
                if (value.ForeColor != Color.Empty) ForeColor = value.ForeColor;
                int h = value.TextHAlign == HAlign.Center ? 1 : value.TextHAlign == HAlign.Right ? 2 : 0;
                int v = value.TextVAlign == VAlign.Middle ? 1 : value.TextVAlign == VAlign.Bottom ? 2 : 0;
                TextAlign = (ContentAlignment)(1 << (h + 4 * v));
            }
        }
    }

    public class UltraButton : Button
    {
        Appearance appearance;
        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                Image = value.Image;
                ImageAlign = value.ImageHAlign == HAlign.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                TextImageRelation = TextImageRelation.Overlay;
            }
        }
        public Size ImageSize { get; set; }
    }

    public class UltraPopupControlContainer : Component
    {
        public Control PopupControl { get; set; }
    }

    /// <summary>A click raises DroppingDown and, unless cancelled, shows the popup's control under the button.</summary>
    public class UltraDropDownButton : Button
    {
        public object PopupItem { get; set; }
        public event CancelEventHandler DroppingDown;

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            CancelEventArgs a = new CancelEventArgs();
            if (DroppingDown != null) DroppingDown(this, a);
            UltraPopupControlContainer popup = PopupItem as UltraPopupControlContainer;
            if (a.Cancel || popup == null || popup.PopupControl == null) return;
            Control c = popup.PopupControl;
            if (c.Parent != null) c.Parent.Controls.Remove(c);
            c.Visible = true;
            ToolStripDropDown drop = new ToolStripDropDown { Padding = Padding.Empty, Font = c.Font };
            drop.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            drop.Show(this, new Point(0, Height));
        }
    }
}
