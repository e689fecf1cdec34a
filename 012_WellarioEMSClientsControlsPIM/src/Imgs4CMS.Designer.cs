using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace Wellario.EMS.ClientsControls.PIM
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[DebuggerNonUserCode]
	internal class Imgs4CMS
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		internal Imgs4CMS()
		{
		}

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

		static Imgs4CMS()
		{
			HappyToLogMsg.Startup();
		}
	}
}
