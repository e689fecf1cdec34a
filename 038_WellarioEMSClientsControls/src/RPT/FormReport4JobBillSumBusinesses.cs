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
    using Wellario.EMS.BusiWinForms.QueryCondition.PPM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.SRM;

    public sealed partial class FormReport4JobBillSumBusinesses : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        static FormReport4JobBillSumBusinesses()
        {
            HappyToLogMsg.Startup();
        }
    }
}
