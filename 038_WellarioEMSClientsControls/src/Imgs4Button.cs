namespace Wellario.EMS.ClientsControls
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class Imgs4Button
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        static Imgs4Button() {
            HappyToLogMsg.Startup();
        }

        internal Imgs4Button()
        {
        }

        internal static Bitmap Button_Cancel
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Cancel", resourceCulture);
            }
        }

        internal static Bitmap Button_Clear
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Clear", resourceCulture);
            }
        }

        internal static Bitmap Button_Commit
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Commit", resourceCulture);
            }
        }

        internal static Bitmap Button_Copy
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Copy", resourceCulture);
            }
        }

        internal static Bitmap Button_Export
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Export", resourceCulture);
            }
        }

        internal static Bitmap Button_Paste
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Paste", resourceCulture);
            }
        }

        internal static Bitmap Button_Stat
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_Stat", resourceCulture);
            }
        }

        internal static Bitmap Button_ToolbarQuery
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Button_ToolbarQuery", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("Wellario.EMS.ClientsControls.Imgs4Button", typeof(Imgs4Button).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
