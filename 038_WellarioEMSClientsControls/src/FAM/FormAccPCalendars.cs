/*
 * Title form for accounting period calendars whose close confirmation returns true
 * unconditionally, so this method never blocks closing; the static constructor calls
 * HappyToLogMsg.Startup once before the type's first use.
 */
namespace Wellario.EMS.ClientsControls.FAM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.FAM;

    public sealed partial class FormAccPCalendars : DXFrmTitle, IDXFrmTitle
    {
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAccPCalendars()
        {
            HappyToLogMsg.Startup();
        }
    }
}
