/*
 * Gives typed access to the bitmaps in the Imgs4MoreButton resource set. Every property reads its
 * image through one lazily created ResourceManager and passes the culture held in resourceCulture,
 * which stays null until Culture is set. Because that field is shared, setting Culture changes the
 * lookup for every property at once.
 */
using System.Resources;
using System.Drawing;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 更多按钮的图片资源
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4MoreButton
    {
        /// <summary>
        /// This manager is created on the first read of ResourceManager and then reused for every
        /// later lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// This is null until Culture is assigned. A null culture makes GetObject fall back to the
        /// current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// The constructor is internal, and all members are static, so no instance is needed to
        /// read an image.
        /// </summary>
        internal Imgs4MoreButton()
        {
        }

        #region 属性
        /// <summary>
        /// 名片
        /// </summary>
        internal static Bitmap MoreButton_CRM_Card
        {
            // Looks the bitmap up by its exact resource name. GetObject returns null for an
            // unknown name, and the cast then yields a null Bitmap. An entry of another type would
            // make the cast throw instead.
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_Card", resourceCulture))); }
        }

        /// <summary>
        /// 客户账户
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_Account
        {
            // Same lookup pattern as the other properties; only the name differs, and it must
            // match the resource entry character for character.
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Account", resourceCulture))); }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_Linkman
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Linkman", resourceCulture))); }
        }

        /// <summary>
        /// 禁止成交
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_Lock
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Lock", resourceCulture))); }
        }

        /// <summary>
        /// 约定价格及账期
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_NegotiatedPrice
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_NegotiatedPrice", resourceCulture))); }
        }

        /// <summary>
        /// 往来对账
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_Reconciliation
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Reconciliation", resourceCulture))); }
        }

        /// <summary>
        /// 共享
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_Share
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_Share", resourceCulture))); }
        }

        /// <summary>
        /// 取消禁止成交
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_UnLock
        {
            // This unlock image is a separate entry from the lock image; each property reads only
            // its own name.
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_UnLock", resourceCulture))); }
        }

        /// <summary>
        /// 业务价值分析
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormCustomer_ValueAnalysis
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormCustomer_ValueAnalysis", resourceCulture))); }
        }

        /// <summary>
        /// 源联系人
        /// </summary>
        internal static Bitmap MoreButton_CRM_FormLinkman_SourceLinkman
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MoreButton_CRM_FormLinkman_SourceLinkman", resourceCulture))); }
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // This check runs on every access, but only the first call builds the manager;
                // later calls return the cached one.
                if ((Imgs4MoreButton.resourceMan == null))
                {
                    // The base name is the namespace-qualified class name, and resources are read
                    // from the assembly that defines this class.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Wellario.EMS.ClientsControls.CRM.Imgs4MoreButton", typeof(Imgs4MoreButton).Assembly);
                    Imgs4MoreButton.resourceMan = temp;
                }
                return Imgs4MoreButton.resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return Imgs4MoreButton.resourceCulture; }
            // The assigned culture is static, so it applies to every later property read from any
            // caller.
            set { Imgs4MoreButton.resourceCulture = value; }
        }
        #endregion
    }
}
