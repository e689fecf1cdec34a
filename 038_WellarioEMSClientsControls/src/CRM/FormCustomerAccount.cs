/*
 * Customer receivables form whose commit does nothing and whose close check always returns true,
 * so it adds no behavior beyond the titled base form.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.Local;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.Common.Models.Help;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("客户应收账款")]
    class FormCustomerAccount : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Returning true lets the form close without any prompt.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
