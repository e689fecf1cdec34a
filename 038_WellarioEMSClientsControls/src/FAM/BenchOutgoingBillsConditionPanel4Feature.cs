/*
 * Feature condition panel for outgoing bills; both value and checked changes end in one
 * InformConditionChanged call.
 */
using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using System;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 特征条件面板
    /// </summary>
    public sealed class BenchOutgoingBillsConditionPanel4Feature : BenchQueryConditonPanel
    {
        /// <summary>
        /// Relays a value change from any condition editor, regardless of sender.
        /// </summary>
        private void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();

        /// <summary>
        /// Check box changes are treated exactly like value changes.
        /// </summary>
        private void OnConditionCheckedChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
