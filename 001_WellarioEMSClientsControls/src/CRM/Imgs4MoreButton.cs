/*
 * Gives strongly typed access to the bitmaps for the CRM "more" buttons, such as the card button
 * and the customer form's account, linkman, lock, unlock, negotiated-price, reconciliation, share
 * and value-analysis buttons, and the linkman form's source-linkman button. All properties read
 * through one ResourceManager, created on first use and then cached, passing the optional Culture
 * override.
 */
using System.Drawing;
using System.ComponentModel;

namespace Wellario.EMS.ClientsControls.CRM {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class Imgs4MoreButton {

    /// <summary>
    /// Filled on the first read of ResourceManager; every image property after that reuses this
    /// instance.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;

    /// <summary>
    /// Null unless Culture has been set, in which case the ResourceManager uses the thread's
    /// CurrentUICulture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Imgs4MoreButton() {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
      get {
        if ((object.ReferenceEquals(resourceMan, null))) {
          // The base name has to stay equal to the embedded resource's manifest name (namespace
          // plus class name); if they drift apart, every property throws
          // MissingManifestResourceException.
          global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wellario.EMS.ClientsControls.CRM.Imgs4MoreButton", typeof(Imgs4MoreButton).Assembly);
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
      // Any value set here applies to every later image read from this class, across all threads.
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    internal static Bitmap MoreButton_CRM_Card {
      get {
        // An unknown name returns null through the cast; a stored object of another type throws
        // InvalidCastException.
        object obj = ResourceManager.GetObject("MoreButton_CRM_Card", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    /// <summary>
    /// The account image belongs with FormCustomerAccount, the dialog in this project that shows a
    /// customer's account settings.
    /// </summary>
    internal static Bitmap MoreButton_CRM_FormCustomer_Account {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Account", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_Linkman {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Linkman", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_Lock {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Lock", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_NegotiatedPrice {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_NegotiatedPrice", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_Reconciliation {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Reconciliation", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_Share {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Share", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_UnLock {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_UnLock", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    internal static Bitmap MoreButton_CRM_FormCustomer_ValueAnalysis {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormCustomer_ValueAnalysis", resourceCulture);
        return ((Bitmap)(obj));
      }
    }

    /// <summary>
    /// This is the one image keyed to the linkman form rather than the customer form.
    /// </summary>
    internal static Bitmap MoreButton_CRM_FormLinkman_SourceLinkman {
      get {
        object obj = ResourceManager.GetObject("MoreButton_CRM_FormLinkman_SourceLinkman", resourceCulture);
        return ((Bitmap)(obj));
      }
    }
  }
}
