using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.PPM {
    partial class FormAssignSpecSetting: DXFrmTitle, IDXFrmTitle {
        private static void mF_Disposed(object sender, System.EventArgs e) { mF = null; }
        private void menuItem_ExitClick(object sender, System.EventArgs e) { ExitSetting(); }
        private void btnCancel_ClickFix(object sender, System.EventArgs e) { ExitSetting(); }
        private void btnOK_ClickFix(object sender, System.EventArgs e) { CommitSetting(); }
        private void menuItem_OperateCommitClick(object sender, System.EventArgs e) { CommitSetting(); }
    }
}
