using System.Windows.Forms;
using MainBus = Wellario.EMS.BusiWinForms.BusiFactory.MainBusiness;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls {
    public class FormAlarmer4UnCheckCheckBills : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4UnCheckCheckBills()
        {
            HappyToLogMsg.Startup();
        }
    }
}
