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
    using Wellario.EMS.BusiWinForms.QueryCondition.GSS;
    using Wellario.EMS.BusiWinForms.QueryCondition.SRM;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.ClientsCore.Reports;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.GSS;

    public partial class FormGroupNegotiatedPrices : DXFrmTitle, IDXFrmTitle
    {
        private void EditorChangedHandler1(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler2(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler3(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler4(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler5(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler6(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler7(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        private void EditorChangedHandler8(object sender, EventArgs e)
        {
            HandleEditorChanged(sender);
        }

        static FormGroupNegotiatedPrices()
        {
            HappyToLogMsg.Startup();
        }
    }
}
