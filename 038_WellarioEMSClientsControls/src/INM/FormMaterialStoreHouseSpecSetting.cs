/*
 * Event handlers of the material-storehouse specify dialog. For each action, the button and its
 * menu item call the same SpecifySelected or UnspecifySelected routine, so the two entry points
 * cannot drift apart.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.INM;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 物料仓库指定设置
    /// </summary>
    public partial class FormMaterialStoreHouseSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        void specifyButton_Click(object sender, EventArgs e)
        {
            // Button route to SpecifySelected.
            SpecifySelected();
        }

        void specifyItem_Click(object sender, EventArgs e)
        {
            // Menu route to the same SpecifySelected call.
            SpecifySelected();
        }

        void unspecifyButton_Click(object sender, EventArgs e)
        {
            // Button route to UnspecifySelected.
            UnspecifySelected();
        }

        void unspecifyItem_Click(object sender, EventArgs e)
        {
            // Menu route to the same UnspecifySelected call.
            UnspecifySelected();
        }
    }
}
