/*
 * Handles the OK menu item of the customer selector form, which does nothing but call Commit.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.BusiWinForms;


namespace Wellario.EMS.ClientsControls.PPM {
    public partial class FormJobBillNew4CustomerSelector:DXFrmTitle, IDXFrmTitle {
        #region 事件处理程序

        /// <summary>
        /// The sender and event arguments are ignored, and any exception thrown by Commit passes
        /// out of this click handler.
        /// </summary>
        private void commandBarMenuItemOK_Click(object sender, System.EventArgs e) { Commit(); }

        #endregion
    }
}
