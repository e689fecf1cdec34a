namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraPivotGrid;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition.ASM;
    using Wellario.EMS.BusiWinForms.QueryCondition.CRM;
    using Wellario.EMS.BusiWinForms.QueryCondition.GSS;
    using Wellario.EMS.BusiWinForms.QueryCondition.PPM;
    using Wellario.EMS.BusiWinForms.QueryCondition.SRM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    public sealed partial class FormReport4JobBillRetailPerformance : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        private void CommitHandler3(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

        public bool OnConfirmClose()
        {
            return true;
        }

        private void CommitHandler5(object sender, EventArgs e)
        {
            Commit();
        }

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        static FormReport4JobBillRetailPerformance()
        {
            HappyToLogMsg.Startup();
        }
    }
}
