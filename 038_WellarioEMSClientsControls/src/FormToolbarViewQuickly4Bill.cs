/*
 * Popup grid that shows a table of bills passed in through the write-only Datas property, with one
 * button that exports the grid and one that closes the popup.
 */
namespace Wellario.EMS.ClientsControls
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class FormToolbarViewQuickly4Bill : FormPopup
    {
        private IContainer components;
        private DXButton DXButton1;
        private DXButton DXButton2;
        private DXDgvViewer dxDgvViewer;
        /// <summary>
        /// Single shared reference to a form of this type. The static Disposed handler sets it back
        /// to null, so after disposal it no longer points at a dead form.
        /// </summary>
        private static FormToolbarViewQuickly4Bill mFormToolbarViewQuickly4Bill;

        public DataTable Datas
        {
            set
            {
                this.dxDgvViewer.DataSource = value;
            }
        }

        private static void mFormToolbarViewQuickly4Bill_Disposed(object sender, EventArgs e)
        {
            mFormToolbarViewQuickly4Bill = null;
        }

        private void DXButton1_Click(object sender, EventArgs e)
        {
            this.ExportData(null, null);
        }

        private void DXButton2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        static FormToolbarViewQuickly4Bill() {
            HappyToLogMsg.Startup();
        }
    }
}
