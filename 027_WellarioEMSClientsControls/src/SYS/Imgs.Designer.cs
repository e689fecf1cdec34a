namespace Wellario.EMS.ClientsControls.SYS
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), CompilerGenerated]
    internal class Imgs
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        static Imgs()
        {
            HappyToLogMsg.Startup();
        }

        internal Imgs()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    System.Resources.ResourceManager temp1 = new System.Resources.ResourceManager("Wellario.EMS.ClientsControls.SYS.Imgs", typeof(Imgs).Assembly);
                    resourceMan = temp1;
                }
                return resourceMan;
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

        internal static System.Drawing.Bitmap DevExpress_SuperTip_Suggest => (System.Drawing.Bitmap) RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("DevExpress_SuperTip_Suggest", resourceCulture));
    }
}
