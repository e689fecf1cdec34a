using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.RSM {
    partial class FormBusinesses: DXFrmTitle, IDXFrmTitle {
        private static void mFormServices_Disposed(object sender, System.EventArgs e) { mFormServices = null; }
    }
}
