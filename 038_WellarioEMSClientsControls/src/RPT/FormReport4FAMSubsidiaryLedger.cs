namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition.CRM;
    using Wellario.EMS.BusiWinForms.QueryCondition.FAM;
    using Wellario.EMS.BusiWinForms.QueryCondition.PPM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.FAM;
    using Wellario.EMS.Models.LinqI;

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

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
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

        static FormReport4FAMSubsidiaryLedger()
        {
            HappyToLogMsg.Startup();
        }
    }
}
