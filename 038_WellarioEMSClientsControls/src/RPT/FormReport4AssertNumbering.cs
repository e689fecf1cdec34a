namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraPivotGrid;
    using System;
    using System.ComponentModel;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.FAM;

    public partial class FormReport4AssertNumbering : DXFrmTitle, IDXFrmTitle
    {
        private void ValidatingHandler(object sender, CancelEventArgs e)
        {
        }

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

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        static FormReport4AssertNumbering()
        {
            HappyToLogMsg.Startup();
        }
    }
}
