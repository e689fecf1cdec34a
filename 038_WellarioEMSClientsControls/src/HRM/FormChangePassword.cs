namespace Wellario.EMS.ClientsControls.HRM
{
    using DevExpress.XtraEditors;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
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
