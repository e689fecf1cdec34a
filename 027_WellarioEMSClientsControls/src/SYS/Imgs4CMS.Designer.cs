namespace Wellario.EMS.ClientsControls.SYS
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, CompilerGenerated, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Imgs4CMS
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        static Imgs4CMS()
        {
            HappyToLogMsg.Startup();
        }

        internal Imgs4CMS()
        {
        }

        internal static System.Drawing.Bitmap CMS_Check => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_Check", resourceCulture));

        internal static System.Drawing.Bitmap CMS_Copy => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_Copy", resourceCulture));

        internal static System.Drawing.Bitmap CMS_Delete => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_Delete", resourceCulture));

        internal static System.Drawing.Bitmap CMS_Export => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_Export", resourceCulture));

        internal static System.Drawing.Bitmap CMS_FlowHistory => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_FlowHistory", resourceCulture));

        internal static System.Drawing.Bitmap CMS_New => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_New", resourceCulture));

        internal static System.Drawing.Bitmap CMS_Paste => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_Paste", resourceCulture));

        internal static System.Drawing.Bitmap CMS_Refresh => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_Refresh", resourceCulture));

        internal static System.Drawing.Bitmap CMS_View => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_View", resourceCulture));

        internal static System.Drawing.Bitmap CMS_ViewWrapup => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("CMS_ViewWrapup", resourceCulture));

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
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp1 = new System.Resources.ResourceManager("Wellario.EMS.ClientsControls.SYS.Imgs4CMS", typeof(Imgs4CMS).Assembly);
                    resourceMan = temp1;
                }
                return resourceMan;
            }
        }
    }
}
