/*
 * Organization customer info form that offers the current record typed as an OrganCustomer; its
 * import button handler has an empty body.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.Common.Models.Help;
using Wellario.EMS.ClientsCore.EMSWebAPIs.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 窗体：机构客户
    /// </summary>
    public sealed class FormOrganCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前机构客户
        /// </summary>
        private OrganCustomer CurOrganCustomer
        {
            // The property is read-only, since unlike the individual customer form there is no
            // setter. It is null when the current info is not an OrganCustomer.
            get { return CurInfoCoded as OrganCustomer; }
        }

        private void bbiImport_ItemClick(object sender, EventArgs e)
        {
        }

        
    }
}
