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
    /// 现金缴费单界面
    /// </summary>
    public class BenchCashGatheringBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        /// <summary>
        /// Activation only sets the flag and skips the base OnActive.
        /// </summary>
        public override void OnActive()
        {
            base.IsActived = true;
        }
        /// <summary>
        /// Each served-type check box reports on its own, so ticking several sends several change
        /// notices.
        /// </summary>
        private void OnChxPatServedTypeZD_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        /// <summary>
        /// Same change notice as the other served-type options.
        /// </summary>
        private void OnChxPatServedTypeHS_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        /// <summary>
        /// 普通
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChxPatServedTypePT_CheckedChanged(object sender, EventArgs e)
        {
            // Reports the change; the check box values are read later through the base panel.
            base.InformConditionChanged();
        }
        /// <summary>
        /// Reports the change so the results are refreshed with the new filter.
        /// </summary>
        private void OnChxNoTBilledUser_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
    }
}
