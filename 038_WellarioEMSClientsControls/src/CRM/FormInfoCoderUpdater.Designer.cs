using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM {
    partial class FormInfoCoderUpdater: DXFrmTitle, IDXFrmTitle {
        private void menuItem_CommitClick(object sender, System.EventArgs e) {}
        private void menuItemExitClick(object sender, System.EventArgs e) { CloseUpdater(); }
        private void btnCancel_Click(object sender, System.EventArgs e) { CloseUpdater(); }
        private void btnReturn_Click(object sender, System.EventArgs e) { CloseUpdater(); }
        private void btnOK_Click(object sender, System.EventArgs e) { CloseUpdater(); }
        private void toolBarButtonHelp_Click(object sender, System.EventArgs e) { CloseUpdater(); }
    }
}
