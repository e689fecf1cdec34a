using DevExpress.XtraLayout;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.Base;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.Base;
using Wellario.EMS.ModelsEnums.HRM;
using Wellario.Service.Proxy4WCFs;
using System;
using Wellario.EMS.BusiWinForms.GSS;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 用户
    /// </summary>
    public sealed class FormUser : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前用户
        /// </summary>
        User CurUser
        {
            get => CurInfoCoded as User;
            set => CurBaseInfo = value;
        }

        void OnUserChanged(object sender, EventArgs e)
        {
            ClientsCore.EMSBuffers.HRM.Clear();
        }

        void OnUserSaved(object sender, EventArgs e)
        {
            ClientsCore.EMSBuffers.HRM.Clear();
        }

        void OnUserDeleted(object sender, EventArgs e)
        {
            ClientsCore.EMSBuffers.HRM.Clear();
        }

        /// <summary>
        /// 构建流程历史。
        /// </summary>
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
        }
    }
}
