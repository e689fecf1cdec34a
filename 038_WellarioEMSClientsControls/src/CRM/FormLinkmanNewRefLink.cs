namespace Wellario.EMS.ClientsControls.CRM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.Models.CRM;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog for linking contacts between two customers, picked with sltCustomerFrom and
    /// sltCustomerHere, with the contacts listed in a checked list.
    /// </summary>
    public class FormLinkmanNewRefLink : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private CheckedListBox ckl;
        private DXLabTip dXLabTip1;
        private DXLabTip dXLabTip2;
        private DXButton DXButton1;
        private DXButton DXButton2;
        private DXButton DXButton3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SltCustomer sltCustomerFrom;
        private SltCustomer sltCustomerHere;

        /// <summary>
        /// Always allows closing, with no confirmation prompt.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// 以对话框呈现
        /// </summary>
        public static void Present()
        {
            using (FormLinkmanNewRefLink vForm = new FormLinkmanNewRefLink())
                vForm.ShowDialog();
        }

        static FormLinkmanNewRefLink() {
            HappyToLogMsg.Startup();
        }
    }
}
