using Wellario.Common.WinForms;
using Wellario.Common.WinForms.Util;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsControls.Workbenches.Repositories;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.Services;
using Wellario.EMS.Models;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.ModelsEnums.PPM;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 客户组指定设置
    /// </summary>
    public partial class FormCustomerGroupSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 释放服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mF = null;
        }

        void specifyButton_Click(object sender, EventArgs e)
        {
            SpecifySelected();
        }

        void specifyItem_Click(object sender, EventArgs e)
        {
            SpecifySelected();
        }

        void unspecifyButton_Click(object sender, EventArgs e)
        {
            UnspecifySelected();
        }

        void unspecifyItem_Click(object sender, EventArgs e)
        {
            UnspecifySelected();
        }
    }
}
