namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms;
    using Wellario.Common.WinForms.ComponentEx;
    using Wellario.Common.WinForms.DataBinding;
    using Wellario.Common.WinForms.ImageGallery;
    using Wellario.Common.WinForms.ImageGallery.Wait3DControl;
    using Wellario.Common.WinForms.ImageGallery.Wait4PictrueBox;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Models;
    using Wellario.EMS.BusiWinForms.QueryCondition20.CRM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.LinqI;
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
