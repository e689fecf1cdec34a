/*
 * Declares a titled form on DXFrmTitle with explicit IDXFrmTitle members. OnCommit has an empty
 * body, and OnConfirmClose always returns true, so closing never asks for confirmation. A static
 * constructor calls HappyToLogMsg.Startup before first use.
 */
using System.Windows.Forms;
using MainBus = Wellario.EMS.BusiWinForms.BusiFactory.MainBusiness;
using Wellario.EMS.Models.Common;
using Wellario.EMS.Models.WMP;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario;
namespace Wellario.EMS.ClientsControls {
    public class FormAlarmer4Informs : DXFrmTitle, IDXFrmTitle
    {
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4Informs()
        {
            HappyToLogMsg.Startup();
        }
    }
}
