/*
 * Customer feedback report: five condition handlers and a reset handler end in Commit, and
 * OnCommit builds the RPT_Report4CustomerFeedback conditions from the date range, shops and three
 * check boxes, binding the resulting FeedbackBillView rows to dgvViewer.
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
    using Wellario.EMS.Models.SRM;

    public partial class FormReport4CustomerFeedback : DXFrmTitle, IDXFrmTitle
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
            // Reset before committing so the list reflects the default conditions rather than the
            // last ones.
            ResetConditions();
            Commit();
        }

        /// <summary>
        /// 按日期范围、门店与单据状态列出客户反馈单
        /// </summary>
        public override void OnCommit()
        {
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // Start and End are formatted with HH, a 24-hour hour, so the range boundaries keep
            // their afternoon hours.
            vConditions.Add("Start", pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("End", pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss"));
            vConditions.Add("ShopCodes", ckbShops.SelectedShopCodes ?? "");
            // Each check box is sent as 1 or 0 under its own key; Checked and Unchecked are
            // independent flags, so both, either or neither may be set, and the form does not
            // reconcile them.
            vConditions.Add("Checked", checkEdit1.Checked ? 1 : 0);
            vConditions.Add("Unchecked", checkEdit2.Checked ? 1 : 0);
            vConditions.Add("OnlyConcluded", checkEdit3.Checked ? 1 : 0);
            dgvViewer.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.CRM.FeedbackBillView), "RPT_Report4CustomerFeedback", vConditions);
        }

        static FormReport4CustomerFeedback()
        {
            HappyToLogMsg.Startup();
        }
    }
}
