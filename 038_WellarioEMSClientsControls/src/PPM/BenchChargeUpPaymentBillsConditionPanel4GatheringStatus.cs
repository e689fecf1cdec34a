/*
 * Bench condition panel for charge-up payment bills by gathering status: OnActive only marks the
 * panel active through base.IsActived, without loading or querying anything, and both change
 * handlers report every editor change to the base panel via InformConditionChanged. The static
 * constructor calls HappyToLogMsg.Startup once before first use.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using System;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition20.PPM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    public class BenchChargeUpPaymentBillsConditionPanel4GatheringStatus : BenchQueryConditonPanel
    {
        /// <summary>
        /// Does not call base.OnActive, so setting the flag is all that activation does for this
        /// panel.
        /// </summary>
        public override void OnActive()
        {
            base.IsActived = true;
        }

        private void ConditionChangedHandler1(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        private void ConditionChangedHandler2(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        static BenchChargeUpPaymentBillsConditionPanel4GatheringStatus()
        {
            HappyToLogMsg.Startup();
        }
    }
}
