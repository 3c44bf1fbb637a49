// Stand-in for Infragistics.Win.UltraWinToolTip (the tooltip manager), built on
// System.Windows.Forms.ToolTip. Only what this program's code and designer files use.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText; ToolTipImage = toolTipImage; ToolTipTitle = toolTipTitle; Enabled = enabled;
        }
        public string ToolTipText { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            infos[control] = info;
            // The ToolTipImage and ToolTipTitle are not passed on here, so hovering shows the text
            // alone, whereas the real manager also draws the tooltip's image and title.
            tip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }

        public void ShowToolTip(Control control)
        {
            UltraToolTipInfo info = infos[control];
            tip.ToolTipTitle = info.ToolTipTitle ?? "";
            tip.Show(info.ToolTipText, control, 0, control.Height, 5000);
        }
    }
}
