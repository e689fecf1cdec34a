using System;
using System.Windows.Forms;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
namespace Wellario.EMS.ClientsControls.PIM {
    public partial class FormTextMessages4Me : DXFrmTitle, IDXFrmTitle
    {
        private static void mForm_Disposed(object sender, EventArgs e)
        {
            FormTextMessages4Me.mForm = null;
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private static void InitializeStaticFields()
        {
        }

        static FormTextMessages4Me()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
    }
}
