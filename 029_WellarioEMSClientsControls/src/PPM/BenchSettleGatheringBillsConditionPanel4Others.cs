using System;
using DevExpress.XtraEditors;
using BillM = Wellario.EMS.Models.GSS;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using DXGrid = DevExpress.XtraGrid;
using DXGridCols = DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 门诊缴费单
    /// </summary>
    public class BenchSettleGatheringBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        /// <summary>
        /// Marks the panel active without calling the base override.
        /// </summary>
        public override void OnActive()
        {
            // Only the flag is set; no refresh happens when the panel becomes active.
            base.IsActived = true;
        }
        private void OnChxNoTBilledUser_CheckedChanged(object sender, EventArgs e)
        {
            // Reports the filter change so the bench query is run again.
            base.InformConditionChanged();
        }
        /// <summary>
        /// 身份已登记
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChxSFLogfBillsQuery_CheckedChanged(object sender, EventArgs e)
        {
            // Reports the change at once; toggling quickly sends one notice per change.
            base.InformConditionChanged();
        }
    }
}
