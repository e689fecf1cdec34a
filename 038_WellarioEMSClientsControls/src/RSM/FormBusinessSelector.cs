using Wellario.EMS.BusiWinForms;
using System;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体 - 经商策略选择器
    /// </summary>
    class FormBusinessSelector : FormPopupSelector
    {
        private void OnListDoubleClick(object sender, MouseEventArgs e)
        {
            OnSelect();

            Close();
        }

        private void OnManageBusinesses(object sender, EventArgs e)
            => FormBusinesses.Present();
    }
}
