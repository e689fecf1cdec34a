/*
 * Individual customer wrapup form with an empty commit and a close check that always returns true.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("个人客户包装")]
    class FormIndividualCustomerWrapup : DXFrmTitle, IDXFrmTitle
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
