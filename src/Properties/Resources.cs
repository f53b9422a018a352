using System.Drawing;

namespace SkypePanel.Properties
{
    // The panel's pictures, read from the PNG files of this folder that the build embeds.
    internal static class Resources
    {
        internal static Bitmap skype_logo { get { return Load("skype_logo"); } }

        internal static Bitmap endcall_enabled { get { return Load("endcall_enabled"); } }

        internal static Bitmap endcall_disabled { get { return Load("endcall_disabled"); } }

        private static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("SkypePanel.Properties." + name + ".png"));
        }
    }
}
