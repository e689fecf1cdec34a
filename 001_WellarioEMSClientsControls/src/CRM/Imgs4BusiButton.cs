/*
 * Gives strongly typed access to the CRM business-button bitmaps. A ResourceManager is created on
 * first use and kept, and each static property fetches one named image through it. The lookup uses
 * the Culture override when one is set, and the thread's UI culture otherwise.
 */
using System.Drawing;
using System.ComponentModel;

namespace Wellario.EMS.ClientsControls.CRM {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Imgs4BusiButton {

    /// <summary>
    /// Created on the first read of ResourceManager and reused after that.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Null until Culture is set; while it is null, lookups fall back to the current thread's
    /// CurrentUICulture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Imgs4BusiButton() {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if ((object.ReferenceEquals(resourceMan, null))) {
          // The base name has to match the embedded resource's manifest name, which is the
          // namespace plus the class name. Moving or renaming the class without its resource file
          // makes every lookup throw MissingManifestResourceException.
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wellario.EMS.ClientsControls.CRM.Imgs4BusiButton", typeof(Imgs4BusiButton).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    /// <summary>
    /// Overrides the current thread's CurrentUICulture property for all
    /// resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    internal static Bitmap BusiButton_CRM_Blank {
      get {
        // GetObject returns null for an unknown name, and the cast passes that null through. A
        // resource that is not a Bitmap would throw InvalidCastException here instead.
        object obj = ResourceManager.GetObject("BusiButton_CRM_Blank", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap BusiButton_CRM_CustomerHot_High {
      get {
        object obj = ResourceManager.GetObject("BusiButton_CRM_CustomerHot_High", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap BusiButton_CRM_CustomerHot_Low {
      get {
        object obj = ResourceManager.GetObject("BusiButton_CRM_CustomerHot_Low", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap BusiButton_CRM_CustomerHot_Middle {
      get {
        object obj = ResourceManager.GetObject("BusiButton_CRM_CustomerHot_Middle", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap BusiButton_CRM_New {
      get {
        object obj = ResourceManager.GetObject("BusiButton_CRM_New", resourceCulture);
        return ((Bitmap)(obj));
      }
    }
  }
}
