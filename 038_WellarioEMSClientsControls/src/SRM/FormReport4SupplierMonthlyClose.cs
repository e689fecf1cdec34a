namespace Wellario.EMS.ClientsControls.SRM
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
    using Wellario.EMS.BusiWinForms.QueryCondition.CRM;
    using Wellario.EMS.BusiWinForms.QueryCondition.PPM;
    using Wellario.EMS.BusiWinForms.QueryCondition.SRM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.LinqI;
    using Wellario.EMS.Models.SRM;

    public sealed partial class FormReport4SupplierMonthlyClose : DXFrmTitle, IDXFrmTitle
    {
        private void CommitHandler1(object sender, EventArgs e)
        {
            Commit();
        }

        private void RunQueryHandler(object sender, EventArgs e)
        {
            RunQuery(null, null);
        }

        private void CommitHandler2(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler3(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void CommitHandler5(object sender, EventArgs e)
        {
            Commit();
        }

        static FormReport4SupplierMonthlyClose()
        {
            HappyToLogMsg.Startup();
        }
    }
}
