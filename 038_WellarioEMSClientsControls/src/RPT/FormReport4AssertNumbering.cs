/*
 * Numbering report form that feeds a pivot grid: condition handlers and the reset handler end in
 * Commit, and OnCommit sends the date range and shop codes to the RPT_Report4AssertNumbering
 * query, binding the returned rows to pivotGridControl for aggregation. The validating handler
 * never sets Cancel, so every value passes.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPivotGrid;
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.FAM;

    public partial class FormReport4AssertNumbering : DXFrmTitle, IDXFrmTitle
    {
        private void ValidatingHandler(object sender, CancelEventArgs e)
        {
        }

        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler3(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            // Reset first so the refresh runs with the default conditions.
            ResetConditions();
            Commit();
        }

        /// <summary>
        /// 按日期范围、门店取已审核抄表单的各计数项目的读数、走数与费用，交给透视表
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // Both ends are formatted with HH, a 24-hour hour, so an afternoon time keeps its
            // hour, 15 rather than 03; ShopCodes falls back to an empty string when no shop is
            // selected.
            vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            pivotGridControl.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.ASM.NumberBillDetailView), "RPT_Report4AssertNumbering", vConditions);
        }

        static FormReport4AssertNumbering()
        {
            HappyToLogMsg.Startup();
        }
    }
}
