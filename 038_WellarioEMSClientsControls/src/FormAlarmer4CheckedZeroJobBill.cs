/*
 * Declares a titled form built on DXFrmTitle that implements IDXFrmTitle explicitly. Committing
 * does nothing, and the close confirmation always returns true, so the form closes without
 * prompting. The static constructor calls HappyToLogMsg.Startup once per type.
 */
using System.Windows.Forms;
using MainBus = Wellario.EMS.BusiWinForms.BusiFactory.MainBusiness;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.PPM;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls {
    public class FormAlarmer4CheckedZeroJobBill : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4CheckedZeroJobBill()
        {
            HappyToLogMsg.Startup();
        }
    }
}
