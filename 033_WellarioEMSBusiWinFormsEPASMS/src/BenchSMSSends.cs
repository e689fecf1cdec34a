using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;

using Wellario.EMS.BusiClientsCore;
using Wellario.EMS.Models;

using Dalsalia.Common.SE;
using Dalsalia.Data.Basis;
using Dalsalia.Data.Models;
using Dalsalia.Tools;
using Dalsalia.Tools.IO;
using Dalsalia.UI.WinForms4DXperience;


namespace Wellario.EMS.BusiWinForms.EPA.SMS {
    /// <summary>
    /// 台架：短信发送记录
    /// </summary>
    public sealed partial class BenchSMSSends : Benchs.BenchQuery {

#region - Ui  控件 -
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip mcmsMain;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem1;
        private Dalsalia.UI.WinForms4DXperience.DXDgvViewer mdgvViewer;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem2;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator2;
        private CmbUsers myUsers;
        private PnlDateTimeScope mDateTimeScope;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem3;
        private DevExpress.XtraEditors.LabelControl mlblUsers;
        private DevExpress.XtraEditors.SplitContainerControl msplitMain;
        private DevExpress.XtraNavBar.NavBarControl mnavBar;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer2;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup2;
        private ButQueryClear mbtnQueryClear;
        private DevExpress.XtraEditors.LabelControl mlblOptions;
        private DevExpress.XtraEditors.CheckEdit mckbOption1;
        private DevExpress.XtraEditors.CheckEdit mckbOption2;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem4;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer3;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup3;
        private CkbShops mcmbShops;
#endregion

#region - Ui  构造 -
        /// <summary>
        /// All controls and their event wiring come from the designer, so this constructor adds no
        /// state of its own.
        /// </summary>
        public BenchSMSSends() {
            InitializeComponent();
        }
#endregion

#region - Ui  事件处理 -

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_myUsers_SelectedIndexChanged( Object sender, EventArgs e ) {
        //  用户发生了变化
            base.QueryAutoImmediately();
        }

       /// <summary>
        /// handle event
        /// </summary>
        private void sender_mcmbShops_SelectedIndexChanged( Object sender, EventArgs e ) {
        //  按车间过滤
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// 查询条件发生了变化
        /// </summary>
        private void sender_mDateTimeScope_QueryConditionReloaded( Object sender, EventArgs e ) {
            // The date panel has already reloaded its condition, so this runs the query directly
            // instead of going through the automatic-query path.
            base.Query();
        }
        private void sender_mdgvViewer_Reloaded( object sender, EventArgs e ) {
            // A grid reload request always runs the query directly, whether or not automatic
            // querying applies.
            base.Query();
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void sender_mbtnQueryClear_Click( Object sender, EventArgs e ) {
            // Clearing must come before the query, otherwise the grid would reload with the old
            // user, workshop, date and option filters.
            base.ClearCondition();
            // The automatic-query path is used here, as for the other filter changes, so a cleared
            // filter set reloads the grid the same way a single changed filter does.
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mckbOption1_CheckedChanged( Object sender, EventArgs e ) {
            // Each option box triggers the automatic query on every check change, so toggling both
            // boxes in turn runs it twice.
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mckbOption2_CheckedChanged( Object sender, EventArgs e ) {
            // Same path as the first option box; keep both in step if the query trigger changes.
            base.QueryAutoImmediately();
        }
#endregion
    }



#region - 定制工具条图像资源 -
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0" )]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Imgs4CMS {
        /// <summary>
        /// Created on first use by the resource lookup and then shared by every caller of this
        /// class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Stays null until Culture is set, in which case lookups use the current thread's UI
        /// culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Kept, with the warning suppressed, because the generated pattern needs the constructor
        /// even if nothing calls it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        internal Imgs4CMS() {
        //  none.
        }


        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute( "Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode" )]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            // Setting this changes the culture for every later resource lookup through this class,
            // not just one call.
            set { resourceCulture = value; }
        }
    }
#endregion
}
