using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace POSV.Properties
{
    /// <summary>
    /// 资源中没有的图片以空白占位图代替
    /// </summary>
    internal class PlaceholderResourceManager : ResourceManager
    {
        public PlaceholderResourceManager(string baseName, Assembly assembly)
            : base(baseName, assembly)
        {
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            object obj = null;
            try
            {
                obj = base.GetObject(name, culture);
            }
            catch (MissingManifestResourceException)
            {
            }
            // A missing or null resource becomes a blank 1×1 bitmap, so the Bitmap properties in
            // Resources never return null.
            return obj ?? new Bitmap(1, 1);
        }

        public override string GetString(string name, CultureInfo culture)
        {
            try
            {
                return base.GetString(name, culture);
            }
            catch (MissingManifestResourceException)
            {
                // Strings get no placeholder, and a missing one comes back as null.
                return null;
            }
        }
    }
}
