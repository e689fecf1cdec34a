using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.PPM {
    #region FormProduceFlowSpecSetting

    partial class FormProduceFlowSpecSetting: DXFrmTitle, IDXFrmTitle {
        private void OKToolStripMenuItem_Click(object sender, System.EventArgs e) { ConfirmSetting(); }
        private void OKButton_Click(object sender, System.EventArgs e) { ConfirmSetting(); }
        private void OpToolStripMenuItem_Click(object sender, System.EventArgs e) { OperateSetting(); }
        private void OperatingToolBarButton_Click(object sender, System.EventArgs e) { OperateSetting(); }
    }

    #endregion
}
