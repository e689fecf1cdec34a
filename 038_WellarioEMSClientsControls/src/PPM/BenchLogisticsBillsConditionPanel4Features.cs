/*
 * Logistics bill bench condition panel; a change in either condition editor is reported to the
 * base panel through InformConditionChanged.
 */
using System;

using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 呈现：物流单据台面上的查询条件
    /// </summary>
    public class BenchLogisticsBillsConditionPanel4Features : BenchQueryConditonPanel
    {
        private void edtCondition1_EditValueChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }

        private void edtCondition2_EditValueChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
    }
}
