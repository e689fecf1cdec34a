/*
 * Handles the user actions of the supplier master-data query bench, a partial WinForms class built
 * on BenchQuery, and declares a resource class of context-menu bitmaps. Each menu item, button and
 * condition edit maps to a short call sequence. New opens an info form on a blank Supplier, and
 * View reuses the main view handler. Refresh, clear and condition changes rerun the query through
 * QueryAutoImmediately, while only the Query button calls Query. Clearing resets the conditions
 * before requerying, so the reloaded list matches the emptied filter. Imgs4CMS holds static bitmap
 * properties and one culture setting shared by every caller.
 */
namespace Wellario.EMS.ClientsControls.SRM
{
    using System;
    using Dalsalia.Common.Utilities;
    using Dalsalia.Data.MultiDomain;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Benchs;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.GSS;
    using Wellario.EMS.Models.PMS;
    using Wellario.EMS.Models.SRM;
    using Wellario.EMS.StaticInstrument;
    using DevExpress.XtraEditors;
    using Dalsalia.UI.WinForms4DXperience;
    using Wellario.EMS.Models.PPC;

    /// <summary>
    /// 供应商主数据台-窗体
    /// </summary>
    [ToLogMessage]
    public sealed partial class BenchSuppliers : BenchQuery, IBenchQuery, IBench
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Code dxTextEdit4Code1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private Dalsalia.UI.WinForms4DXperience.DXDgvViewer dxDgvViewer1;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.EMS.BusiWinForms.RadPreDefineCfgs radPreDefineCfgs1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Wellario.EMS.BusiWinForms.CkbEnumItems ckbEnumItems1;

        /// <summary>
        /// Starts a new supplier by handing a freshly constructed Supplier to FormInfo.Present. No
        /// bench row is read, so this command does not depend on a selection in the result list.
        /// </summary>
        private void OnMnuItemClick_New(object sender, EventArgs e)
        {
            FormInfo.Present(new Supplier());
        }

        /// <summary>
        /// Routes the menu's view command into the same handler as the main view action, passing
        /// null for both sender and arguments. That handler therefore has to cope without an event
        /// source.
        /// </summary>
        private void OnMnuItemClick_View(object sender, EventArgs e)
        {
            this.OnOGDClickViewMain(null, null);
        }

        /// <summary>
        /// Refresh reruns the current conditions at once through QueryAutoImmediately rather than
        /// through Query, which is the path the Query button takes.
        /// </summary>
        private void OnMnuItemClick_Refresh(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// The explicit Query button is the only handler here that calls Query; every other handler
        /// uses QueryAutoImmediately.
        /// </summary>
        private void OnBtnClick_Query(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// ClearCondition must come before the requery. If the two calls were reversed, the list
        /// would load with the old conditions and be left stale once they are cleared.
        /// </summary>
        private void OnBtnClick_Clear(object sender, EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// Shared change handler for the condition editors: each change event it receives triggers
        /// an immediate requery, so a condition takes effect without pressing Query.
        /// </summary>
        private void OnConditionChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
    }

    #region Imgs
    /// <summary>
    /// Strongly typed access to bitmaps named for context-menu commands such as new, view, refresh,
    /// copy, paste and export. Every member is static, so callers read the images without creating
    /// an instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4CMS
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Imgs4CMS()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get;
        }

        /// <summary>
        /// Static, so a culture set here applies to every later reader of this class rather than to
        /// one form instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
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
        /// <summary>
        /// Each bitmap property is static and get-only, so the images cannot be replaced through
        /// this class.
        /// </summary>
        internal static global::System.Drawing.Bitmap CMS_Check
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_Copy
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_Delete
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_Export
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_FlowHistory
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_New
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_Paste
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_Refresh
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_View
        {
            get;
        }
        internal static global::System.Drawing.Bitmap CMS_ViewWrapup
        {
            get;
        }
    }
#endregion
}
