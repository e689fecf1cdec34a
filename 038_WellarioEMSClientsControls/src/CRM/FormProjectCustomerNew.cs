/*
 * Internal title form whose close confirmation returns true without asking, so this method never
 * blocks closing; its static constructor calls HappyToLogMsg.Startup once, before the type is
 * first used.
 */
namespace Wellario.EMS.ClientsControls.CRM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;

    internal class FormProjectCustomerNew : DXFrmTitle, IDXFrmTitle
    {
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormProjectCustomerNew()
        {
            HappyToLogMsg.Startup();
        }
    }
}
