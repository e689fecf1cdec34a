/*
 * Supplier bench query condition panel; a change in the department editor is reported to the base
 * panel through InformConditionChanged.
 */
using System;

using System.Windows.Forms;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 呈现：供应商台面上的查询条件
    /// </summary>
    public class PanelBenchQueryContidion4Supplier : BenchQueryConditonPanel
    {
        private void edtDepartment_EditValueChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
    }
}
