namespace Wellario.EMS.ClientsControls.HRM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.HRM;

    public sealed class FormChangePassword : DXFrmTitle, IDXFrmTitle
    {
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormChangePassword()
        {
            HappyToLogMsg.Startup();
        }
    }
}
