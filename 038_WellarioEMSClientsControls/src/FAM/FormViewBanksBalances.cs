/*
 * Bank balances form held in the static form field; its Disposed handler resets that field to null
 * so it never refers to a disposed instance. The commit handler turns any wired event into Commit,
 * closing is always allowed, and the static constructor calls HappyToLogMsg.Startup once before
 * first use.
 */
namespace Wellario.EMS.ClientsControls.FAM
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
    using Wellario.EMS.BusiWinForms.QueryCondition.FAM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;

    public sealed partial class FormViewBanksBalances : DXFrmTitle, IDXFrmTitle
    {
        private static void form_Disposed(object sender, EventArgs e)
        {
            form = null;
        }

        private void CommitHandler(object sender, EventArgs e)
        {
            Commit();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormViewBanksBalances()
        {
            HappyToLogMsg.Startup();
        }
    }
}
