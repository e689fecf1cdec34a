namespace Wellario.EMS.ClientsControls.PPM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.Models.PPM;
    using Wellario.EMS.Models;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class FormJobBillNew4CustomerSelector : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Customer picker used when creating a job bill. The confirm button commits the selection.
        /// </summary>
        private IContainer components;
        private DXDgvViewer dxDgvViewer;
        private void DXButton1_Click(object sender, EventArgs e)
        {
            this.Commit();
        }

        static FormJobBillNew4CustomerSelector() {
            HappyToLogMsg.Startup();
        }
    }
}
