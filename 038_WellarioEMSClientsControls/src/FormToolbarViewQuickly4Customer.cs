/*
 * A popup form that keeps a single static reference to an instance, cleared when that instance is
 * disposed, and takes a data table that outside code may set but only the form itself can read.
 * Its refresh button reruns the query with no arguments and its close button closes the form.
 */
namespace Wellario.EMS.ClientsControls
{
    using Wellario.EMS.BusiWinForms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Wellario.EMS.Models;

    public partial class FormToolbarViewQuickly4Customer : FormPopup
    {
        private static FormToolbarViewQuickly4Customer mFormToolbarViewQuickly4Customer;
        private IContainer components = null;
        private DXButton btnItem1;
        private DXButton btnItem2;
        private DXButton btnItem3;
        private DXButton btnItem4;
        private DXButton btnItem5;
        private DXButton btnItem6;
        private DXButton btnItem7;
        private DXButton btnItem8;
        private DXDgvViewer dgvViewer;

        static FormToolbarViewQuickly4Customer()
        {
            HappyToLogMsg.Startup();
        }

        public DataTable Datas { set; private get; }

        private static void f_Disposed(object sender, EventArgs e)
        {
            // Drops the shared reference to the disposed form, so it is no longer reached through
            // the static field.
            mFormToolbarViewQuickly4Customer = null;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.OnQuery(null, null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
    }
}
