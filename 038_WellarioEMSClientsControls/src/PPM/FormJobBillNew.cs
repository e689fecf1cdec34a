namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;

    public sealed partial class FormJobBillNew : DXFrmTitle, IDXFrmTitle
    {
        private static void form_Disposed(object sender, EventArgs e)
        {
            form = null;
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        static FormJobBillNew()
        {
            HappyToLogMsg.Startup();
        }
    }
}
