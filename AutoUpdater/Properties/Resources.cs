/*
 * Gives the updater typed access to its embedded resources through one lazily created
 * ResourceManager, looking each entry up under the Culture property. The server list is the
 * exception: when a ServerUrls.json file exists in the program folder, its text is returned
 * instead of the embedded string.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace AutoUpdater.Properties
{
    /// <summary>
    /// The updater's resources (Properties/Resources.resx). A ServerUrls.json beside the program
    /// takes the place of the built-in server list.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and reused for every later lookup.
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("AutoUpdater.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Null unless set, which makes each lookup use the current UI culture.
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        internal static string ServerUrls
        {
            get
            {
                var file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "ServerUrls.json");
                // The file is checked on every read, so adding or removing ServerUrls.json takes
                // effect without a restart; its text is not validated here.
                return File.Exists(file) ? File.ReadAllText(file) : ResourceManager.GetString("ServerUrls", Culture);
            }
        }

        internal static string ServerUrls_Lanrano => ResourceManager.GetString("ServerUrls_Lanrano", Culture);

        internal static string LoadBalance => ResourceManager.GetString("LoadBalance", Culture);

        internal static Bitmap download => (Bitmap)ResourceManager.GetObject("download", Culture);

        internal static Bitmap hand_point => (Bitmap)ResourceManager.GetObject("hand_point", Culture);

        internal static Bitmap update => (Bitmap)ResourceManager.GetObject("update", Culture);
    }
}
