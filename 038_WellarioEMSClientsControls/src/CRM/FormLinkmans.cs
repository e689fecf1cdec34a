/*
 * Customer linkman list that runs Commit again whenever the customer lookup or any of the five
 * check boxes changes. The list therefore follows the filters without a separate query click. The
 * toolbar button calls OnQuery directly, with null arguments.
 */
using System;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.GSS;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("客户联系人")]
    partial class FormLinkmans : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Each change commits at once, so several edits in a row trigger one commit apiece.
        /// </summary>
        private void glCustomers1_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void checkEdit1_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void checkEdit2_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void checkEdit3_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void checkEdit4_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        private void checkEdit5_EditValueChanged(object sender, EventArgs e)
        {
            Commit();
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// Both sender and event data reach OnQuery as null.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, EventArgs e)
        {
            OnQuery(null, null);
        }
    }
}
