/*
 * Individual customer info form that offers the current record typed as an IndividualCustomer.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore.EMSWebAPIs.CRM;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 窗体：个人客户
    /// </summary>
    public sealed class FormIndividualCustomer : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前个人客户
        /// </summary>
        private IndividualCustomer CurIndividualCustomer
        {
            // The getter reads CurInfoCoded but the setter writes CurBaseInfo. The cast yields
            // null whenever the current info is not an IndividualCustomer.
            get { return CurInfoCoded as IndividualCustomer; }
            set { CurBaseInfo = value; }
        }
    }
}
