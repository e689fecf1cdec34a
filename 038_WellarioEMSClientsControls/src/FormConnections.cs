using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms4DXperience;
using Wellario.Service.BusiService;
using Wellario.Service.BusiService.Connections;
using Wellario.Service.Proxy4WCFs;
using Wellario.Service.WCFServices.ServiceContacts;
using System;

namespace Wellario.EMS.ClientsControls
{
    /// <summary>
    /// 连接
    /// </summary>
    public partial class FormConnections : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void formConnections_Disposed(object sender, EventArgs e)
        {
            formConnections = null;
        }

        /// <summary>
        /// 确认关闭
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        void OnSettingChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RefreshConnections();
            }
        }

        void OnSettingTextChanged(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RefreshConnections();
            }
        }

        void OnSettingSelected(object sender, EventArgs e)
        {
            if (!isLoading)
            {
                RefreshConnections();
            }
        }
    }
}
