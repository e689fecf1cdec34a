/*
 * Project customer wrapup form with an empty commit and a close check that always returns true.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("项目客户包装")]
    class FormProjectCustomerWrapup : DXFrmTitle, IDXFrmTitle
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
