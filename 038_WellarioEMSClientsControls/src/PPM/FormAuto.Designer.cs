using Wellario.Common.WinForms4DXperience;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.PPM {
    partial class FormAuto: DXFrmTitle, IDXFrmTitle {
        private static void mFormServices_Disposed(object sender, System.EventArgs e) { mFormAuto = null; }
    }
}
