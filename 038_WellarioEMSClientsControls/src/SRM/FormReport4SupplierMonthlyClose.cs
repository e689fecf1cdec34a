/*
 * Supplier monthly-close report: commit handlers, the query button and RunQuery end in Commit, and
 * OnCommit sends the keyword, checked business group codes and shops to
 * RPT_Report4SupplierMonthlyClose and binds Supplier rows to dgvViewer1.
 */
namespace Wellario.EMS.ClientsControls.SRM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.SRM;

    public sealed partial class FormReport4SupplierMonthlyClose : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// Goes through RunQuery, which only commits, so the button and the other handlers reach
        /// the same query.
        /// </summary>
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

        private void CommitHandler5(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 查询：提交条件，由 OnCommit 取报表的行
        /// </summary>
        private void RunQuery(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 按供应商关键字、业务分组、门店列出供应商的入库、已结与未结金额
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // The ?? keeps the Keyword key filled with an empty string even if the editor returns
            // null.
            vConditions.Add("Keyword", txtKeyword.Text ?? "");
            // Checked codes are joined with commas, so codes A and B become "A,B"; a null array is
            // replaced by an empty one, so nothing checked sends an empty string.
            vConditions.Add("GroupSpecCodes", string.Join(",", lstEnumItems.CheckedEnumItemCodes ?? new string[0]));
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            dgvViewer1.DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.SRM.Supplier), "RPT_Report4SupplierMonthlyClose", vConditions);
        }

        static FormReport4SupplierMonthlyClose()
        {
            HappyToLogMsg.Startup();
        }
    }
}
