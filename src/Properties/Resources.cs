using System.Drawing;

namespace GhostWriter.Properties
{
    /// <summary>
    /// Written for Security: the plug-in's resources are in no file of the first commit. Only the
    /// members that compiled callers use; the icon is a plain drawn stand-in.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap CsCartoon2
        {
            get
            {
                var icon = new Bitmap(24, 24);
                using (Graphics graphics = Graphics.FromImage(icon))
                {
                    graphics.Clear(Color.FromArgb(104, 33, 122));
                }
                return icon;
            }
        }
    }
}
