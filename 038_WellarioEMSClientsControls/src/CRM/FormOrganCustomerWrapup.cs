/*
 * Organization customer wrapup form: commit and the button handler have empty bodies, and the
 * close check always returns true.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("机构客户包装")]
    class FormOrganCustomerWrapup : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
