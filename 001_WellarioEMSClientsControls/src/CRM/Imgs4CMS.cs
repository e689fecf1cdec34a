/*
 * Gives strongly typed access to the bitmaps used on CRM context menus, such as check, copy,
 * delete, export, new, paste, refresh and view. Every property goes through one cached
 * ResourceManager, bound to the Imgs4CMS embedded resource. Setting Culture changes which
 * localized image set later reads come from.
 */
using System.Drawing;
using System.ComponentModel;

namespace Wellario.EMS.ClientsControls.CRM {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Imgs4CMS {

    /// <summary>
    /// Kept in a static field after the first read, so every property shares one manager.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// While this is null, the ResourceManager resolves images with the current thread's
    /// CurrentUICulture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Imgs4CMS() {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if ((object.ReferenceEquals(resourceMan, null))) {
          // The base name is the namespace plus the class name, and it must match the embedded
          // resource's manifest name, or lookups throw MissingManifestResourceException.
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wellario.EMS.ClientsControls.CRM.Imgs4CMS", typeof(Imgs4CMS).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
      // Shared by every property of this class; changing it affects the next image read, not
      // bitmaps already handed out.
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    internal static Bitmap CMS_Check {
      get {
        // A missing name yields null rather than an exception, because casting a null object to
        // Bitmap gives null.
        object obj = ResourceManager.GetObject("CMS_Check", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_Copy {
      get {
        object obj = ResourceManager.GetObject("CMS_Copy", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_Delete {
      get {
        object obj = ResourceManager.GetObject("CMS_Delete", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_Export {
      get {
        object obj = ResourceManager.GetObject("CMS_Export", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_FlowHistory {
      get {
        object obj = ResourceManager.GetObject("CMS_FlowHistory", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_New {
      get {
        object obj = ResourceManager.GetObject("CMS_New", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_Paste {
      get {
        object obj = ResourceManager.GetObject("CMS_Paste", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_Refresh {
      get {
        object obj = ResourceManager.GetObject("CMS_Refresh", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap CMS_View {
      get {
        object obj = ResourceManager.GetObject("CMS_View", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    /// <summary>
    /// Follows the same lookup as every other image here: one GetObject call per read, with the
    /// current Culture passed in.
    /// </summary>
    internal static Bitmap CMS_ViewWrapup {
      get {
        object obj = ResourceManager.GetObject("CMS_ViewWrapup", resourceCulture);
        return ((Bitmap)(obj));
      }
    }
  }
}
