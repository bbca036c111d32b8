/*
 * Looks up images by name in the resources embedded in the assembly. A single ResourceManager is
 * created on first use and shared by every property. Each property passes its exact resource name
 * and resourceCulture to GetObject, then casts the result to Bitmap. Adding an image means adding
 * an entry to the resource file and a property here whose string matches that entry's name.
 */
using System.Drawing;
using System.Resources;

namespace BRISANEX.Properties
{
    /// <summary>
    /// The program's images (toolbar buttons, backgrounds), read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused by every later lookup.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Nothing in this class assigns it, so it stays null, and each lookup then uses the
        /// thread's current UI culture.
        /// </summary>
        private static System.Globalization.CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The base name must equal the embedded resource's full name, which is the
                // namespace plus the class. If it does not, the first GetObject call throws
                // MissingManifestResourceException.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("BRISANEX.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Conference
        {
            // The key must match the resource name exactly, since ResourceManager is
            // case-sensitive by default. A missing key returns null, which the cast lets through.
            // An entry that is not an image makes the cast throw.
            get { return (Bitmap)ResourceManager.GetObject("Conference", resourceCulture); }
        }

        internal static Bitmap Dangnhap
        {
            get { return (Bitmap)ResourceManager.GetObject("Dangnhap", resourceCulture); }
        }

        internal static Bitmap Dangxuat
        {
            get { return (Bitmap)ResourceManager.GetObject("Dangxuat", resourceCulture); }
        }

        internal static Bitmap Exit
        {
            get { return (Bitmap)ResourceManager.GetObject("Exit", resourceCulture); }
        }

        internal static Bitmap Nen0704_2
        {
            get { return (Bitmap)ResourceManager.GetObject("Nen0704_2", resourceCulture); }
        }

        internal static Bitmap Nen0704_2018
        {
            get { return (Bitmap)ResourceManager.GetObject("Nen0704_2018", resourceCulture); }
        }

        internal static Bitmap Nen0704_2019
        {
            get { return (Bitmap)ResourceManager.GetObject("Nen0704_2019", resourceCulture); }
        }

        internal static Bitmap Nen0704_THBC
        {
            get { return (Bitmap)ResourceManager.GetObject("Nen0704_THBC", resourceCulture); }
        }

        internal static Bitmap Nen2505_chuaLogin
        {
            get { return (Bitmap)ResourceManager.GetObject("Nen2505_chuaLogin", resourceCulture); }
        }

        internal static Bitmap OpenedFolder
        {
            get { return (Bitmap)ResourceManager.GetObject("OpenedFolder", resourceCulture); }
        }

        internal static Bitmap Question
        {
            get { return (Bitmap)ResourceManager.GetObject("Question", resourceCulture); }
        }

        internal static Bitmap arrow_right
        {
            get { return (Bitmap)ResourceManager.GetObject("arrow_right", resourceCulture); }
        }

        internal static Bitmap button_forward
        {
            get { return (Bitmap)ResourceManager.GetObject("button_forward", resourceCulture); }
        }

        internal static Bitmap config
        {
            get { return (Bitmap)ResourceManager.GetObject("config", resourceCulture); }
        }

        internal static Bitmap header
        {
            get { return (Bitmap)ResourceManager.GetObject("header", resourceCulture); }
        }

        internal static Bitmap print
        {
            get { return (Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }

        internal static Bitmap save
        {
            get { return (Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static Bitmap showteam
        {
            get { return (Bitmap)ResourceManager.GetObject("showteam", resourceCulture); }
        }

        internal static Bitmap stop
        {
            // This uses the same lookup as the other properties. Renaming the entry in the
            // resource file without changing this string makes the property return null.
            get { return (Bitmap)ResourceManager.GetObject("stop", resourceCulture); }
        }
    }
}
