using System.Drawing;
using System.Resources;

namespace RalroFen.Properties
{
    /// <summary>The program's images (blank placeholders).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("RalroFen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap OK24 { get { return (Bitmap)ResourceManager.GetObject("OK24"); } }
        internal static Bitmap Cancel24 { get { return (Bitmap)ResourceManager.GetObject("Cancel24"); } }
        internal static Bitmap GroupOfTablets16 { get { return (Bitmap)ResourceManager.GetObject("GroupOfTablets16"); } }
        internal static Bitmap Tablet16 { get { return (Bitmap)ResourceManager.GetObject("Tablet16"); } }
    }
}
