using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.HRM;
using Wellario.Service.Proxy4WCFs;
using System;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 用户权限
    /// </summary>
    public sealed partial class FormUserPurview : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 当前用户权限
        /// </summary>
        UserPurview CurUserPurview => curUserPurview;

        /// <summary>
        /// 确认关闭
        /// </summary>
        /// <returns></returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        void selectAllButton_Click(object sender, EventArgs e)
        {
            SelectAllPurviews();
        }

        void clearAllButton_Click(object sender, EventArgs e)
        {
            ClearAllPurviews();
        }

        void selectAllItem_Click(object sender, EventArgs e)
        {
            SelectAllPurviews();
        }

        void clearAllItem_Click(object sender, EventArgs e)
        {
            ClearAllPurviews();
        }
    }
}
