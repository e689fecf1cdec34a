namespace Wellario.EMS.ClientsControls.CRM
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
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Properties;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.LinqI;

    public sealed partial class FormReport4CustomerMonthlyClose : DXFrmTitle, IDXFrmTitle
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

        private void ResetAndCommitHandler(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }

        private void EmptyHandler(object sender, EventArgs e)
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void CommitHandler4(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler5(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler6(object sender, EventArgs e)
        {
            Commit();
        }

        private void CommitHandler7(object sender, EventArgs e)
        {
            Commit();
        }

        private void KeyPressHandler(object sender, KeyPressEventArgs e)
        {
        }

        static FormReport4CustomerMonthlyClose()
        {
            HappyToLogMsg.Startup();
        }
    }
}
