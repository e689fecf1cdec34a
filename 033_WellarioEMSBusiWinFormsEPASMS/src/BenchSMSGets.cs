using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.EMS.BusiClientsCore;
using Wellario.EMS.Models;

using Dalsalia.Common.SE;
using Dalsalia.Data.Basis;
using Dalsalia.Data.Models;
using Dalsalia.Tools;
using Dalsalia.UI.WinForms4DXperience;




namespace Wellario.EMS.BusiWinForms.EPA.SMS {
    /// <summary>
    /// 短信接收记录
    /// </summary>
    public sealed partial class BenchSMSGets : Benchs.BenchQuery {

        #region - Ui  控件 -
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip mcmsMain;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem1;
        private Dalsalia.UI.WinForms4DXperience.DXDgvViewer mdgvViewer;
        private System.Windows.Forms.ToolStripMenuItem mtsmiItem2;
        private System.Windows.Forms.ToolStripSeparator mtssSeparator1;
        private PnlDateTimeScope mDateTimeScope;
        private DevExpress.XtraEditors.SplitContainerControl msplitMain;
        private DevExpress.XtraNavBar.NavBarControl mnavBar;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer1;
        private ButQueryClear mbtnQueryClear;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer mnavContainer2;
        private DevExpress.XtraNavBar.NavBarGroup mnavGroup2;
        private CkbShops mcmbShops;
        #endregion

        #region - Ui  构造 -
        /// <summary>
        /// ui constructor
        /// </summary>
        public BenchSMSGets() {
            // Controls and event wiring come from the designer; this constructor adds no state of
            // its own.
            InitializeComponent();
        }
        #endregion

        #region - Ui  事件处理 -

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mcmbShops_SelectedIndexChanged( Object sender, EventArgs e ) {
        //  按车间过滤
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_QueryConditionChanged( Object sender, EventArgs e ) {
            // One shared handler serves every condition editor wired to it, so any change there
            // takes the automatic-query path.
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// handle event
        /// </summary>
        private void sender_mdgvViewer_Reloaded( object sender, EventArgs e ) {
        //  Grid的即将重载
            base.Query();
        }

        /// <summary>
        /// 查询条件发生了变化
        /// </summary>
        private void sender_mDateTimeScope_QueryConditionReloaded( Object sender, EventArgs e ) {
            // The date panel has already reloaded its condition, so the query runs directly rather
            // than through the automatic path.
            base.Query();
        }

        /// <summary>
        /// 清除查询条件
        /// </summary>
        private void sender_mbtnQueryClear_Click( Object sender, EventArgs e ) {
            // Clearing must come before the query, otherwise the grid would reload with the
            // previous workshop and date filters.
            base.ClearCondition();
            // Goes through the automatic-query path like the other filter changes, so the cleared
            // filter set reloads the grid the same way.
            base.QueryAutoImmediately();
        }

        #endregion
    }
}
