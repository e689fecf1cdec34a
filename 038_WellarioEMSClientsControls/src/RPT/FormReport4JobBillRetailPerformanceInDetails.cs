/*
 * Detail form for one retail performance key: the four-argument constructor runs the parameterless
 * one, copies the key, grouping and date range onto its own controls and commits immediately.
 * OnCommit reuses QueryJobBills with the detail SQL and mKey; mKey starts empty, so a form built
 * with the parameterless constructor queries with an empty key. Condition handlers and the reset
 * handler end in Commit.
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

    public sealed partial class FormReport4JobBillRetailPerformanceInDetails : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 由零售业绩汇总打开时所选的销售顾问（或客户）
        /// </summary>
        private string mKey = "";

        /// <summary>
        /// 打开某销售顾问（byCustomer 时为客户）在 [start, end) 内的工单明细并立即查询
        /// </summary>
        public FormReport4JobBillRetailPerformanceInDetails(string key, bool byCustomer, DateTime start, DateTime end) : this()
        {
            // Conditions are set before Commit so the first query uses the caller's key, grouping
            // and range instead of the controls' defaults.
            mKey = key;
            _radioGroup显示汇总.SelectedIndex = byCustomer ? 1 : 0;
            _pnlDateTimeScope1.Start = start;
            _pnlDateTimeScope1.End = end;
            Commit();
        }

        /// <summary>
        /// 按零售业绩的条件列出工单；“制单”时含未审核的工单
        /// </summary>
        public override void OnCommit()
        {
            // relIsService is always false here, unlike the summary form, and includeUnchecked is
            // 1 only while _checkEdit制单 is checked.
            FormReport4JobBillRetailPerformance.QueryJobBills(dXDgvViewer1, "RPT_Report4JobBillRetailPerformanceInDetails", _radioGroup显示汇总.SelectedIndex == 1, mKey, _checkEdit制单.Checked ? 1 : 0, _pnlDateTimeScope1, _checkEdit制单结束时间, _dteBillDateTimeS, _dteBillDateTimeE,
                _sltCustomer基本信息.SelectedCode, _cmbUsers.UserCode, _checkEdit是否乱价.Checked, false, _cmbUsers4CustomerCharge相关人员.UserCode, _ckbShopsShops.SelectedShopCodes);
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

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler5(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler6(object sender, EventArgs e)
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
