using System;
using System.Windows.Forms;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
namespace Wellario.EMS.ClientsControls.PIM {
    public partial class FormTextMessages : DXFrmTitle, IDXFrmTitle
    {
        private static void mForm_Disposed(object sender, EventArgs e)
        {
            FormTextMessages.mForm = null;
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private static void InitializeStaticFields()
        {
        }

        static FormTextMessages()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
    }
}
