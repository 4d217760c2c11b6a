using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Belvirix.Mars.CommonLib
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class _722
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        //=========================================================================================

        internal _722()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager temp = new ResourceManager("Belvirix.Mars.CommonLib.722", typeof(_722).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string AppFullName
        {
            get { return ResourceManager.GetString("AppFullName", resourceCulture); }
        }

        internal static Icon AppIcon
        {
            get { return (Icon)ResourceManager.GetObject("AppIcon", resourceCulture); }
        }

        internal static string AppName
        {
            get { return ResourceManager.GetString("AppName", resourceCulture); }
        }

        internal static string AppName2
        {
            get { return ResourceManager.GetString("AppName2", resourceCulture); }
        }

        internal static string AppName3
        {
            get { return ResourceManager.GetString("AppName3", resourceCulture); }
        }

        internal static string AppNumber
        {
            get { return ResourceManager.GetString("AppNumber", resourceCulture); }
        }

        internal static string AppVersion
        {
            get { return ResourceManager.GetString("AppVersion", resourceCulture); }
        }

        internal static string ControlPanelFile
        {
            get { return ResourceManager.GetString("ControlPanelFile", resourceCulture); }
        }

        internal static Icon DocIcon
        {
            get { return (Icon)ResourceManager.GetObject("DocIcon", resourceCulture); }
        }

        internal static string FileExtension
        {
            get { return ResourceManager.GetString("FileExtension", resourceCulture); }
        }

        internal static string HelpFile
        {
            get { return ResourceManager.GetString("HelpFile", resourceCulture); }
        }

        internal static Bitmap SplashScreen
        {
            get { return (Bitmap)ResourceManager.GetObject("SplashScreen", resourceCulture); }
        }
    }
}
