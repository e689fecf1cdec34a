/*
 * Customer condition panel for job bills; value, checked and selection changes all end in one
 * InformConditionChanged call.
 */
using Wellario.EMS.BusiWinForms;
using System;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 工作小结 -> 单据经营状况台 -> 客户 -> 条件面板
    /// </summary>
    public class BenchJobBillsConditionPanel4Customer : BenchQueryConditonPanel
    {
        /// <summary>
        /// The sender is not used; every change is a plain notice.
        /// </summary>
        void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();

        void OnConditionCheckedChanged(object sender, EventArgs e)
            => InformConditionChanged();

        /// <summary>
        /// Selection changes are handled like the other two kinds.
        /// </summary>
        void OnConditionSelectedChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
