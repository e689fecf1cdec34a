/*
 * Member card form whose commit is empty; its close check always returns true, so closing is never
 * held back.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("会员卡")]
    public class FormCard : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
