using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using Dalsalia.Common.Utilities;
using Dalsalia.Data.Models;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>单据窗体</summary>
    public sealed partial class FBFHV : DXFrmTitle, IDXFrmTitle
    {
        #region ======【填充字段】======

        /// <summary>日期范围描叙时间转化的起始</summary>
        private string mScopeDescriptionStart = "";

        /// <summary>日期范围描叙时间转化的结束</summary>
        private string mScopeDescriptionEnd = "";

        private string mBillSpecCode;

        private string mBillSpecName;

        /// <summary>统计字段设计窗体</summary>
        private Type mSummaryFldDesignerFormType;

        private Type mDetailFormType;

        private string[] mFieldNames;

        #endregion

        #region ======【事件处理】======

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Commit();
        }

        private void On_pnlDateTimeScope1_OnScopeSelected(object sender, EventArgs e)
        {
            Commit();
        }

        private void On_tsmiItem1_Click(object sender, EventArgs e)
        {
        }

        private void On_rdbOption_CheckedChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void On_tsmiItem2_Click(object sender, EventArgs e)
        {
        }

        private void On_tsmiQuery_Click(object sender, EventArgs e)
        {
            On_QueryClick(null, null);
        }
        #endregion

        #region IDXFrmTitle 接口

        /// <summary> 界面所映射接口的方法</summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        #endregion

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;
        protected DXDgvViewer dgv;
        private RadioButton rdbOption1;
        private RadioButton rdbOption2;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem tsmiItem1;
        private ToolStripSeparator tssSeparator1;
        private ToolStripMenuItem tsmiItem2;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private PnlDateTimeScope pnlDateTimeScope1;

        #endregion
    }
}
