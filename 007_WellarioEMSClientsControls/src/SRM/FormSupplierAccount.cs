namespace Wellario.EMS.ClientsControls.SRM
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.SRM;
    using Dalsalia.UI.WinForms4DXperience;

    /// <summary>
    /// 供应商的账户窗体
    /// </summary>
    internal class FormSupplierAccount : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// 当前供应商
        /// </summary>
        private Supplier curSupplier;

        /// <summary>
        /// Three alias names kept per form, one each for the balance, write-off balance and order
        /// balance checks.
        /// </summary>
        private string aliasNameChkBalance;
        private string aliasNameChkBalanceWriteOff;
        private string aliasNameChkBalanceOrder;

        private System.ComponentModel.IContainer components;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure2;
        private Dalsalia.UI.WinForms4DXperience.DXLabLink dxLabLink1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Code dxTextEdit4Code1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Dalsalia.UI.WinForms4DXperience.DXLabLink dxLabLink2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit4Code dxTextEdit4Code2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit dxTextEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Dalsalia.UI.WinForms4DXperience.DXLabLink dxLabLink3;
        private Dalsalia.UI.WinForms4DXperience.DXLabLink dxLabLink4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;

        #region IDXFrmTitle接口实现

        /// <summary>
        /// Nothing to save on commit; the form only displays the supplier's account.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Closing never needs confirmation, since this form makes no edits.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion
    }
}
