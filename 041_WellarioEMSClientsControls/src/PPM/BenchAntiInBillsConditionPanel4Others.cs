/*
 * Query condition panel built around a single check box. Activation only marks the panel active,
 * clearing the conditions unchecks the box, and every change of the box tells the base that the
 * conditions changed.
 */
namespace Wellario.EMS.ClientsControls.PPM {
    using Wellario.EMS.BusiWinForms;
    using System;

    public partial class BenchAntiInBillsConditionPanel4Others : BenchQueryConditonPanel {
        static BenchAntiInBillsConditionPanel4Others() {
            HappyToLogMsg.Startup();
        }

        public override void OnActive() {
            base.IsActived = true;
        }

        public override void OnClearConditions() {
            this.checkEdit1.Checked = false;
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e) {
            base.InformConditionChanged();
        }
    }
}
