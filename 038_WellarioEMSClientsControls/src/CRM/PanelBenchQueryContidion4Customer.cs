/*
 * Customer bench condition panel that reports a condition change when the counter lookup changes.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM {
    public class PanelBenchQueryContidion4Customer: BenchQueryConditonPanel {

        /// <summary>
        /// Clearing the lookup also counts as a change.
        /// </summary>
        private void luEditCounter_EditValueChanged(object sender,EventArgs e) { InformConditionChanged(); }
    }
}
