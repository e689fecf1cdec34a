/*
 * Subsidiary ledger report, openable for a given account through the string constructor, which
 * stores the code and queries at once. OnCommit builds operator-keyed conditions such as "AccPID
 * >=" and "AccountCode LIKE", runs the AccountRecord4Detail4CashAndBankView query, relabels eight
 * columns with display captions and binds the table to dgvViewer; the remaining handlers end in
 * Commit, two of them after ResetConditions.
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

    public sealed partial class FormReport4FAMSubsidiaryLedger : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void RunQueryHandler(object sender, EventArgs e)
        {
            RunQuery(null, null);
        }

        private void ResetAndCommitHandler1(object sender, EventArgs e)
        {
            ResetConditions();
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

        private void ResetAndCommitHandler2(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        /// <summary>
        /// 未在科目框中选取时使用的科目（由 FAM 的明细账事件给出）
        /// </summary>
        private string mAccountCode;

        /// <summary>
        /// 打开某科目（含下级科目）的明细账并立即查询
        /// </summary>
        public FormReport4FAMSubsidiaryLedger(string accountCode) : this()
        {
            // Must be set before Commit, since OnCommit reads mAccountCode when no account is
            // picked in the combo.
            mAccountCode = accountCode;
            Commit();
        }

        /// <summary>
        /// 按科目、会计期间范围、摘要关键字、门店及借贷方选项列出记账明细
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // A code picked in the combo wins; otherwise the constructor's code is used, and with
            // neither no account condition is added.
            string vCode = cmbAccounts.SelectedAccountCode ?? mAccountCode;
            // The trailing % also matches sub-accounts: a code of 1002 matches 100201 as well.
            if (!string.IsNullOrEmpty(vCode)) vConditions.Add("AccountCode LIKE", vCode + "%");
            vConditions.Add("AccPID >=", pnlAccPIDScope.AccPIDStart);
            vConditions.Add("AccPID <=", pnlAccPIDScope.AccPIDEnd);
            if (txtKeyword.Text.Length > 0) vConditions.Add("Summary LIKE", "%" + txtKeyword.Text + "%");
            // The selected shop code is sent as a long, so it must parse as a whole number.
            if (!string.IsNullOrEmpty(cmbShops.SelectedShopCode)) vConditions.Add("ShopCode", long.Parse(cmbShops.SelectedShopCode));
            // Debit or Credit is added with 0 only when its box is unchecked; with both boxes
            // checked neither key is sent.
            if (!checkEdit1.Checked) vConditions.Add("Debit", 0);
            if (!checkEdit2.Checked) vConditions.Add("Credit", 0);
            // 记账明细的列以视图的中文名为标题
            System.Data.DataTable vTable = Report4RPT.Query(typeof(AccountRecord4Detail4CashAndBankView), "", vConditions);
            string[] vColumns = { "AccountCode", "BillCode", "BusiDate", "Summary", "Debit", "Credit", "ShopCode", "AccPID" };
            string[] vCaptions = { "科目编号", "业务单据", "业务日期", "业务摘要", "借记收入", "贷记支出", "连锁门店", "会计期间" };
            // Columns and captions are paired by index, so both arrays must keep the same length
            // and every named column must exist in the result, or the lookup returns null.
            for (int i = 0; i < vColumns.Length; i++) vTable.Columns[vColumns[i]].Caption = vCaptions[i];
            dgvViewer.DataSource = vTable;
        }

        /// <summary>
        /// 查询：提交条件，由 OnCommit 取报表的行
        /// </summary>
        private void RunQuery(object sender, EventArgs e)
        {
            Commit();
        }

        static FormReport4FAMSubsidiaryLedger()
        {
            HappyToLogMsg.Startup();
        }
    }
}
