using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.XtraNavBar;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.BDC;

using Dalsalia.Common.Utilities;
using Dalsalia.Data.Models;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 单据查询台(非财务)
    /// </summary>
    public partial class BenchQuery4Bills : Bench, IBench
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Spec of the bill type being queried. It is set before any query runs.
        /// </summary>
        private BillSpec curSpec;
        private string queryName;
        private Type billType;
        private DateTimeScopeStyle dateTimeScopeStyle;
        /// <summary>
        /// One panel per extra condition group. Each panel raises OnConditionsChanged to trigger a
        /// new query.
        /// </summary>
        private BenchQueryConditonPanel[] conditionPanels;
        /// <summary>
        /// Default columns of the grid. extraColumnNames and moreColumnNames are added on top of
        /// these.
        /// </summary>
        private string[] columnNames;
        private string[] extraColumnNames;
        private string[] moreColumnNames;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private Dalsalia.UI.WinForms4DXperience.DXDgvViewer dgv;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navGroup3;
        private ButQueryClear butQueryClear;
        private PnlDateTimeScope pnlDateTimeScope;
        private CmbUsers cmbUsers1;
        private CmbUsers cmbUsers2;
        private CmbUsers cmbUsers3;
        private DevExpress.XtraEditors.CheckEdit chkCondition1;
        private DevExpress.XtraEditors.CheckEdit chkCondition2;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit txtCondition;
        private CkbShops ckbShops;
        private ContextMenuStrip contextMenu1;
        private ContextMenuStrip contextMenu2;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;

        /// <summary>
        /// Decimal places used for quantities and amounts, kept separate from the price setting
        /// below.
        /// </summary>
        private int decimalPlaces;
        // 价格的小数位数
        private int priceDecimalPlaces;
        /// <summary>
        /// Stays false until controls and data are prepared. Until then, queries are not run.
        /// </summary>
        private bool isPrepared;
        /// <summary>
        /// Set while a query runs, so a change that arrives at the same time does not start a
        /// second query.
        /// </summary>
        private bool isBusy;

        private bool isForbiddenMenuAntiCheck;

        /// <summary>
        /// Filters saved from the settings, used to restore the conditions in each panel.
        /// </summary>
        private IDictionary<string, object> settingFilters;

        /// <summary>
        /// 禁止防止串单功能
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsForbiddenMenuAntiCheck
        {
            get { return isForbiddenMenuAntiCheck; }
            set { isForbiddenMenuAntiCheck = value; }
        }
        /// <summary>
        /// 显示单据的视图部件的引用
        /// </summary>
        public DXDgvViewer Dgv
        {
            get { return dgv; }
        }

        /// <summary>
        /// Clears every condition, both the built-in inputs and the condition panels.
        /// </summary>
        private void QueryClear_Click(object sender, EventArgs e)
        {
            this.ClearQueryConditions();
        }
        /// <summary>
        /// Checks the date range before any query, since an end earlier than the start gives an
        /// invalid range.
        /// </summary>
        private void PnlDateTimeScope_Changed(object sender, EventArgs e) 
        {
            //检查日期否输入正确
            this.CheckDateTimeScope();
        }
        /// <summary>
        /// Condition1 to Condition7 all do the same thing: a change requeries at once, so results
        /// always follow the inputs.
        /// </summary>
        private void Condition1_Changed(object sender, EventArgs e) 
        {
            this.QueryAutoImmediately();
        }
        private void Condition2_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void Condition3_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void Condition4_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void Condition5_Changed(object sender, EventArgs e) 
        {
            this.QueryAutoImmediately();
        }
        private void Condition6_Changed(object sender, EventArgs e) 
        {
            this.QueryAutoImmediately();
        }
        private void Condition7_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        #region IBench 成员
        /// <summary>
        /// Left empty on purpose. This bench does its preparation elsewhere and keeps these members
        /// only to meet IBench.
        /// </summary>
        void IBench.OnPrepareControlsAfterShown() {}
        void IBench.OnPrepareDataAfterShown() {}
        #endregion
    }
}
