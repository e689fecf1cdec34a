/*
 * General ledger report: condition handlers and the reset handler end in Commit; OnCommit sends
 * the period range, account code range, code length, shop and amounts-only flag to
 * RPT_Report4FAMGeneralLedger and binds the Account rows to dgvViewer. The two empty handlers
 * ignore their events.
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
    using Wellario.EMS.Models.FAM;

    public sealed partial class FormReport4FAMGeneralLedger : DXFrmTitle, IDXFrmTitle
    {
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

        private void EmptyHandler1(object sender, EventArgs e)
        {
        }

        private void EmptyHandler2(object sender, EventArgs e)
        {
        }

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            // Reset first so the refresh uses the default conditions.
            ResetConditions();
            Commit();
        }

        /// <summary>
        /// 按会计期间范围、科目编号范围与级次（首级 4 位，每下一级 2 位）、门店列出各科目的期初、借贷发生与期末余额；双击科目打开其明细账
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("AccPIDStart", pnlAccPIDScope.AccPIDStart);
            vConditions.Add("AccPIDEnd", pnlAccPIDScope.AccPIDEnd);
            // Unselected code bounds are sent as empty strings rather than null.
            vConditions.Add("CodeFrom", cmbAccountsFrom.SelectedAccountCode ?? "");
            vConditions.Add("CodeTo", cmbAccountsTo.SelectedAccountCode ?? "");
            // The level spinner becomes a code length: level 1 gives 2+2*1 = 4, level 2 gives 6,
            // level 3 gives 8, a four-digit first level with two more digits per level.
            // numericUpDown.Value is a decimal and the cast drops any fraction.
            vConditions.Add("CodeLength", 2 + 2 * (int)numericUpDown.Value);
            vConditions.Add("ShopCode", cmbShops.SelectedShopCode ?? "");
            vConditions.Add("OnlyAmounts", checkEdit.Checked ? 1 : 0);
            dgvViewer.DataSource = Report4RPT.Query(typeof(Account), "RPT_Report4FAMGeneralLedger", vConditions);
        }

        static FormReport4FAMGeneralLedger()
        {
            HappyToLogMsg.Startup();
        }
    }
}
