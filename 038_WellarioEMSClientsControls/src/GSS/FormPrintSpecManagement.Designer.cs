using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.GSS {
    public partial class FormPrintSpecManagement: DXFrmTitle, IDXFrmTitle {
        private static void mFormPrintSpecManagement_Disposed(object sender, System.EventArgs e) { mFormPrintSpecManagement = null; }

        #region Implementation of IDXFrmTitle

        void IDXFrmTitle.OnCommit() {}
        bool IDXFrmTitle.OnConfirmClose() { return true; }

        #endregion
    }
}
