namespace Wellario.EMS.ClientsControls.GSS
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FormPrintSpecManagement : DXFrmTitle, IDXFrmTitle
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
