/*
 * A generated, strongly typed resource class that supplies context-menu images as static, get-only
 * Bitmap properties. It also exposes a ResourceManager and a settable Culture.
 */
namespace Wellario.EMS.ClientsControls.FAM {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Imgs4CMS {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		/// <summary>
		/// Backing field for Culture; the setter writes only here.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Imgs4CMS() {
		}
		
		/// <summary>
		///   Returns the cached ResourceManager instance used by this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			// Get-only auto-property; it can be assigned only inside this class's static
			// initialization.
			get;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			// Returns whatever the last Culture assignment stored; it is null until one is made.
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		/// Each image is a shared static instance: every read returns the same Bitmap reference.
		/// </summary>
		internal static System.Drawing.Bitmap CMS_Check {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_Copy {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_Delete {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_Export {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_FlowHistory {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_New {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_Paste {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_Refresh {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_View {
			get;
		}
		
		internal static System.Drawing.Bitmap CMS_ViewWrapup {
			get;
		}
	}
}
