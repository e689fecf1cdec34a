/*
 * Event handlers of the customer-group specify dialog. For each action, the button and its menu
 * item both call SpecifySelected or UnspecifySelected, so the two entry points behave the same.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.PPM;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 客户组指定设置
    /// </summary>
    public partial class FormCustomerGroupSpecSetting : DXFrmTitle, IDXFrmTitle
    {

        void specifyButton_Click(object sender, EventArgs e)
        {
            // Button route to SpecifySelected.
            SpecifySelected();
        }

        void specifyItem_Click(object sender, EventArgs e)
        {
            // Menu route to the same call.
            SpecifySelected();
        }

        void unspecifyButton_Click(object sender, EventArgs e)
        {
            // Button route to UnspecifySelected.
            UnspecifySelected();
        }

        void unspecifyItem_Click(object sender, EventArgs e)
        {
            // Menu route to the same call.
            UnspecifySelected();
        }
    }
}
