/*
 * Card upgrade and downgrade form whose close check always returns true, so nothing keeps it from
 * closing.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("卡升级、卡降级")]
    public class FormCardUpdate : DXFrmTitle, IDXFrmTitle
    {
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
