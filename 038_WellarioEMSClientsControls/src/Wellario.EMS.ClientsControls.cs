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
    internal class Imgs4BusiButton
    {
        private static CultureInfo resourceCulture;
        private static ResourceManager resourceMan;

        static Imgs4BusiButton() {
            HappyToLogMsg.Startup();
        }

        internal Imgs4BusiButton()
        {
        }

        internal static Bitmap BusiButton_CRM_Linkman_Man
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BusiButton_CRM_Linkman_Man", resourceCulture);
            }
        }

        internal static Bitmap BusiButton_CRM_Linkman_ManShortcout
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BusiButton_CRM_Linkman_ManShortcout", resourceCulture);
            }
        }

        internal static Bitmap BusiButton_CRM_Linkman_Woman
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BusiButton_CRM_Linkman_Woman", resourceCulture);
            }
        }

        internal static Bitmap BusiButton_CRM_Linkman_WomanShortcut
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BusiButton_CRM_Linkman_WomanShortcut", resourceCulture);
            }
        }

        internal static Bitmap BusiButton_PruduceProgress
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("BusiButton_PruduceProgress", resourceCulture);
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
                    ResourceManager manager = new ResourceManager("Wellario.EMS.ClientsControls.Imgs4BusiButton", typeof(Imgs4BusiButton).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }
    }
}
