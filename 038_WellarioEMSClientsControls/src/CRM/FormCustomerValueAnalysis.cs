/*
 * Customer value analysis form whose close check always returns true; its button handler has an
 * empty body, so clicking it does nothing here.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.Models.GSS;
using DevExpress.XtraGrid.Columns;
using Wellario.EMS.ClientsCore.EMSWebAPIs.BDC;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("客户价值分析表")]
    public sealed class FormCustomerValueAnalysis : DXFrmTitle, IDXFrmTitle
    {
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }
    }
}
