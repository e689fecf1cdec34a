namespace Wellario.EMS.ClientsControls.RPT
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
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.HRM;

    public partial class FormReport4UserExec : DXFrmTitle, IDXFrmTitle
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

    }
}
