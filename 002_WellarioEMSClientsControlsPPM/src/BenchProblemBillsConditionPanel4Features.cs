/*
 * A query condition panel for the bench whose condition controls report edits through
 * OnConditionControlChanged to the base InformConditionChanged; its static constructor calls
 * HappyToLogMsg.Startup.
 */
using System;
using System.Windows.Forms;

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.Credit;
using Wellario.EMS.Models;
using Wellario.EMS.Models.Credit;
namespace Wellario.EMS.ClientsControls.PPM {
    /// <summary>
    /// 查询条件(工单台)
    /// </summary>
    public class BenchProblemBillsConditionPanel4Features : BenchQueryConditonPanel {
        private void OnConditionControlChanged(Object sender, EventArgs e) { InformConditionChanged(); }
        static BenchProblemBillsConditionPanel4Features() {
            global::HappyToLogMsg.Startup();
        }
    }
}
