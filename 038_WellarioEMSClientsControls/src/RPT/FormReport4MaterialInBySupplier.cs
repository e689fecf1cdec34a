/*
 * Report of checked inbound material bills by supplier: eight commit handlers, the query button
 * and RunQuery end in Commit, and OnCommit sends date range, storehouse, buyer, checker, catalog
 * codes and shops to RPT_Report4MaterialInBySupplier, binding InBillDetailView rows to dgvViewer.
 * UpdateConditionsHandler only resets the conditions, without querying.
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
    using Wellario.EMS.Models.SRM;

    public sealed partial class FormReport4MaterialInBySupplier : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// Goes through RunQuery, which only commits, so this path and the commit handlers run the
        /// same query.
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

        private void CommitHandler6(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler7(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// The grid keeps showing the previous results until another handler commits.
        /// </summary>
        private void UpdateConditionsHandler(object sender, EventArgs e)
        {
            ResetConditions();
        }

        private void CommitHandler8(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 按日期范围、仓库、采购员与审核人、耗材分类、门店列出已审核入库单的明细，按供应商排列
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // Both bounds are formatted with a 24-hour hour, so an end such as 18:00 stays
            // distinct from 06:00.
            vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("StoreHouseCode", cmbMaterialStoreHouses.SelectedMaterialStoreHouseSpecCode ?? "");
            vConditions.Add("ChargeUserCode", cmbUsers1.UserCode ?? "");
            vConditions.Add("CheckUserCode", cmbUsers2.UserCode ?? "");
            // CatalogCodes is passed as the check list's string as it is; the other optional codes
            // fall back to empty strings.
            vConditions.Add("CatalogCodes", ckbBilayers.CheckedBilayerSubCodeString);
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            dgvViewer.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.INM.InBillDetailView), "RPT_Report4MaterialInBySupplier", vConditions);
        }

        /// <summary>
        /// 查询：提交条件，由 OnCommit 取报表的行
        /// </summary>
        private void RunQuery(object sender, EventArgs e)
        {
            Commit();
        }

        static FormReport4MaterialInBySupplier()
        {
            HappyToLogMsg.Startup();
        }
    }
}
