using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM {
    partial class FormBonusPointsExchangeSpecSetting: DXFrmTitle, IDXFrmTitle {
        private static void mF_Disposed(object sender, System.EventArgs e) { mF = null; }
    }
}
