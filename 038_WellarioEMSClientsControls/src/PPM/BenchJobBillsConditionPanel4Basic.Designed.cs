/*
 * Declares a condition panel on BenchQueryConditonPanel. Each of its four handlers forwards a
 * condition edit to base.InformConditionChanged, so every edit ends in the same single base
 * notification, whichever editor raised it. A static constructor calls HappyToLogMsg.Startup once
 * per type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.PPM {
    public class  BenchJobBillsConditionPanel4Basic : BenchQueryConditonPanel
    {
        private void Condition1_Changed(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        // Event Handlers
        private void Condition2_Changed(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }

        private void Condition3_Changed(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }

        private void Condition4_Changed(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }

        static BenchJobBillsConditionPanel4Basic()
        {
            HappyToLogMsg.Startup();
        }
    }
}
