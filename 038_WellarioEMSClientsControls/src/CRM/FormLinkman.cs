/*
 * Linkman info form that builds no flow history labels and offers the current record typed as a
 * Linkman.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs.CRM;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 窗体：联系人
    /// </summary>
    public sealed class FormLinkman : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// The body is empty, so no history labels are added for linkmen.
        /// </summary>
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
        }

        #region 属性定义

        /// <summary>
        /// 当前联系人
        /// </summary>
        private Linkman CurLinkman
        {
            // Reads CurInfoNoneCode, not CurInfoCoded as the customer forms do, and writes
            // CurBaseInfo. It is null when the current info is not a Linkman.
            get { return CurInfoNoneCode as Linkman; }
            set { CurBaseInfo = value; }
        }


        #endregion

    }
}
