namespace Wellario.EMS.ClientsControls.GSS
{
    using DevExpress.XtraEditors;
    using Dalsalia.UI.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormPrintSpecManagement : DXFrmTitle, IDXFrmTitle
    {
        private static FormPrintSpecManagement mFormPrintSpecManagement;
        private IContainer components;
        private FlowLayoutPanel flpSpecs;
        private PanelControl pnlTop;

        static FormPrintSpecManagement()
        {
            HappyToLogMsg.Startup();
        }

        private static void mFormPrintSpecManagement_Disposed(object sender, EventArgs e)
        {
            mFormPrintSpecManagement = null;
        }

        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
