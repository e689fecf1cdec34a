/*
 * Customer monthly-close report form: the condition handlers, the query button and the reset
 * handler all end in Commit, which leads to OnCommit. OnCommit collects the keyword, settlement
 * type, charge user, customer groups and shops into a named-condition dictionary, runs the
 * RPT_Report4CustomerMonthlyClose query through Report4RPT and binds the result to dgvViewer. The
 * export button hands whatever dgvViewer currently holds to Report4RPT.Export, so it exports the
 * rows of the last query.
 */
namespace Wellario.EMS.ClientsControls.CRM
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

    public sealed partial class FormReport4CustomerMonthlyClose : DXFrmTitle, IDXFrmTitle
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

        /// <summary>
        /// Conditions are reset before committing, so the refresh runs with the defaults rather
        /// than the previous selection.
        /// </summary>
        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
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

        private void KeyPressHandler(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// 查询：提交条件，由 OnCommit 取报表的行
        /// </summary>
        private void RunQuery(object sender, EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 按客户关键字、结算方式（记账客户或全部）、销售负责、客户分组、门店列出客户的应收、已收与未结余额
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // Each value that may be null is sent as an empty string, so every key is present in
            // the dictionary on every query.
            vConditions.Add("Keyword", _txtCustomers1.Text ?? "");
            // SelectedIndex 1 sends 0, and every other index, including -1 for no selection, sends
            // 1; only the second radio item turns the flag off.
            vConditions.Add("OnlyChargeUp", _radioGroup类型.SelectedIndex == 1 ? 0 : 1);
            vConditions.Add("ChargeUserCode", _cmbUsers4CustomerCharge相关人员.UserCode ?? "");
            vConditions.Add("GroupSpecCodes", _lstCustomerGroups.SelectedCustomerGroupSpecCodes ?? "");
            vConditions.Add("ShopCodes", _ckbShops1.SelectedShopCodes ?? "");
            dgvViewer.DataSource = RPT.Report4RPT.Query(typeof(Wellario.EMS.Models.CRM.Customer), "RPT_Report4CustomerMonthlyClose", vConditions);
        }

        private void Button导出_Click(object sender, EventArgs e)
        {
            RPT.Report4RPT.Export(dgvViewer.DataSource);
        }
    }
}
