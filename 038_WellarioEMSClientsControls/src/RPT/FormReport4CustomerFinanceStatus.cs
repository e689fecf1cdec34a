/*
 * Customer finance status report: handlers end in Commit, and OnCommit turns the accounting period
 * range into a half-open range of whole months, then queries Report4GEN2_CustomerFinanceStatus by
 * model type with group, shop and balance-only conditions and binds the rows to dgvViewer.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;

    public sealed partial class FormReport4CustomerFinanceStatus : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void RunQueryHandler(object sender, EventArgs e)
        {
            RunQuery(null, null);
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

        /// <summary>
        /// 按会计期间（起止月份）、客户分组、门店查询客户财务状况；勾选时只列出应收或预存有结余的客户
        /// </summary>
        public override void OnCommit()
        {
            int vFrom = pnlAccPID.AccPIDStart, vTo = pnlAccPID.AccPIDEnd;
            // Periods are read as year*100+month: vFrom/100 is the year and vFrom%100 the month,
            // so a value ending in 03 starts on the first day of month 3. A month part of 0 falls
            // back to the first of the current month.
            DateTime vStart = vFrom % 100 > 0 ? new DateTime(vFrom / 100, vFrom % 100, 1) : new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // End is the first day after the end month, so the range covers that whole month; an
            // end month of 12 rolls into January of the next year through AddMonths(1). A zero end
            // month gives one month from vStart.
            DateTime vEnd = vTo % 100 > 0 ? new DateTime(vTo / 100, vTo % 100, 1).AddMonths(1) : vStart.AddMonths(1);
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", vStart.ToString("yyyy-MM-dd"));
            vConditions.Add("End", vEnd.ToString("yyyy-MM-dd"));
            vConditions.Add("GroupSpecCode", cmbCustomerGroups.SelectedCustomerGroupSpecCode ?? "");
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            vConditions.Add("OnlyBalance", checkEdit.Checked ? 1 : 0);
            dgvViewer.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.RPT.Report4GEN2_CustomerFinanceStatus), vConditions);
        }

        /// <summary>
        /// 查询：提交条件，由 OnCommit 取报表的行
        /// </summary>
        private void RunQuery(object sender, EventArgs e)
        {
            Commit();
        }

        static FormReport4CustomerFinanceStatus()
        {
            HappyToLogMsg.Startup();
        }
    }
}
