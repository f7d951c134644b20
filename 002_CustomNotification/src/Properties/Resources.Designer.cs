using System.Drawing;
using System.Globalization;
using System.Resources;

namespace CustomNotification.Properties
{
    /// <summary>
    ///   Strongly-typed access to the images in Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("CustomNotification.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap success
        {
            get { return (Bitmap)ResourceManager.GetObject("success", resourceCulture); }
        }

        internal static Bitmap error
        {
            get { return (Bitmap)ResourceManager.GetObject("error", resourceCulture); }
        }

        internal static Bitmap info
        {
            get { return (Bitmap)ResourceManager.GetObject("info", resourceCulture); }
        }

        internal static Bitmap warning
        {
            get { return (Bitmap)ResourceManager.GetObject("warning", resourceCulture); }
        }

        internal static Bitmap icons8_cancel_25px
        {
            get { return (Bitmap)ResourceManager.GetObject("icons8_cancel_25px", resourceCulture); }
        }
    }
}
