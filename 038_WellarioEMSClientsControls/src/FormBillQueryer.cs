/*
 * Part of the bill query form. Menu, toolbar and button handlers route to ExecuteQuery,
 * CloseQueryer and SelectConditions, and a static Disposed handler clears the cached form
 * reference.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Frm = DevExpress.XtraEditors.XtraForm;
using DevExpress.XtraPivotGrid;
using Wellario.Common.WinForms4DXperience;


namespace Wellario.EMS.ClientsControls {
    public partial class FormBillQueryer: DXFrm {
        #region 方法

        /// <summary>
        /// Sets the static field back to null when the window is disposed, so the field does not
        /// keep pointing at a disposed form.
        /// </summary>
        private static void form_Disposed(object sender, EventArgs e) {
            form = null;
        }

        #endregion

        #region 事件处理程序

        /// <summary>
        /// The menu and toolbar Exec entries both call ExecuteQuery, so they behave the same.
        /// </summary>
        private void menuItemExec_Click(object sender, EventArgs e) { ExecuteQuery(); }


        private void menuItemClose_Click(object sender, EventArgs e) { CloseQueryer(); }


        private void toolBarButtonExec_Click(object sender, EventArgs e) { ExecuteQuery(); }


        /// <summary>
        /// SelectConditions gets null for both of its arguments.
        /// </summary>
        private void btnSelectConditions_Click(object sender, EventArgs e) { SelectConditions(null, null); }

        #endregion
    }
}
