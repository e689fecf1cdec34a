using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Wellario.EMS.ClientsControls.RPT
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [DebuggerNonUserCode]
    internal class Imgs4Button
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Imgs4Button()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Wellario.EMS.ClientsControls.RPT.Imgs4Button", typeof(Imgs4Button).Assembly);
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

        internal static Bitmap Button_Export
        {
            get
            {
                object obj = ResourceManager.GetObject("Button_Export", resourceCulture);
                return (Bitmap)obj;
            }
        }
    }
}
