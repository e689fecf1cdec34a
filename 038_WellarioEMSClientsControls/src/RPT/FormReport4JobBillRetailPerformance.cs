/*
 * Retail performance report whose shared QueryJobBills builds every condition for both the summary
 * here and the detail form. OnCommit calls it with the summary SQL, an empty key and unchecked
 * bills excluded; PresentInDetails opens FormReport4JobBillRetailPerformanceInDetails with a
 * salesperson or customer key plus the grouping and date range, and that form calls QueryJobBills
 * again with the detail SQL. Condition handlers and the reset handler end in Commit.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPivotGrid;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    public sealed partial class FormReport4JobBillRetailPerformance : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 按销售顾问（或客户）汇总日期范围内已审核工单的单数、标售、实收与优惠；双击一行打开其工单明细
        /// </summary>
        public override void OnCommit()
        {
            // Index 1 of _radioGroup显示汇总 groups by customer, any other index by salesperson; index
            // 1 of _radioGroup相关人类别 sets relIsService.
            QueryJobBills(_dgvViewer, "RPT_Report4JobBillRetailPerformance", _radioGroup显示汇总.SelectedIndex == 1, "", 0, _pnlDateTimeScope1, _checkEdit制单结束时间, _dteBillDateTimeS, _dteBillDateTimeE,
                _sltCustomer基本信息.SelectedCode, _cmbUsers.UserCode, _checkEdit是否乱价.Checked, _radioGroup相关人类别.SelectedIndex == 1, _cmbUsers4CustomerCharge相关人员.UserCode, _ckbShopsShops.SelectedShopCodes);
        }

        /// <summary>
        /// 以零售业绩的条件查询工单：汇总（sqlName 为汇总的 SQL）或某销售顾问/客户（key）的明细
        /// </summary>
        internal static void QueryJobBills(DXDgvViewer viewer, string sqlName, bool byCustomer, string key, int includeUnchecked, PnlDateTimeScope scope, CheckEdit byCreateTime, DXTextEdit4Date createStart, DXTextEdit4Date createEnd,
            string customerCode, string performanceUserCode, bool onlyPriceChanged, bool relIsService, string relUserCode, string shopCodes)
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", scope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", scope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("ByCreateTime", byCreateTime.Checked ? 1 : 0);
            // Create dates keep only the date part and the end adds one day, so the range runs
            // from midnight of the start date to midnight after the end date, covering the whole
            // end day.
            vConditions.Add("CreateStart", createStart.Value.Date.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("CreateEnd", createEnd.Value.Date.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"));
            // Null codes become empty strings so every key is present on every query.
            vConditions.Add("CustomerCode", customerCode ?? "");
            vConditions.Add("PerformanceUserCode", performanceUserCode ?? "");
            vConditions.Add("OnlyPriceChanged", onlyPriceChanged ? 1 : 0);
            vConditions.Add("RelIsService", relIsService ? 1 : 0);
            vConditions.Add("RelUserCode", relUserCode ?? "");
            vConditions.Add("ShopCodes", shopCodes ?? "");
            // Booleans are sent as 1 or 0, while includeUnchecked is passed through as the
            // caller's integer.
            vConditions.Add("ByCustomer", byCustomer ? 1 : 0);
            vConditions.Add("Key", key ?? "");
            vConditions.Add("IncludeUnchecked", includeUnchecked);
            // Summary and detail use the same model type; sqlName alone chooses which statement
            // runs.
            viewer.DataSource = Report4RPT.Query(typeof(JobBill), sqlName, vConditions);
        }

        /// <summary>
        /// 打开所选销售顾问（或客户）在当前日期范围内的工单明细
        /// </summary>
        private void PresentInDetails(string key)
        {
            // A null or empty key, as when no row is selected, opens nothing.
            if (string.IsNullOrEmpty(key)) return;
            new FormReport4JobBillRetailPerformanceInDetails(key, _radioGroup显示汇总.SelectedIndex == 1, _pnlDateTimeScope1.Start, _pnlDateTimeScope1.End).Show();
        }

        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        private void CommitHandler3(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler5(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

    }
}
