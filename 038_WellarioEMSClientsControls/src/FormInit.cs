namespace Wellario.EMS.ClientsControls
{
    using DevExpress.XtraEditors;
    using Dalsalia.Common.Utilities;
    using Dalsalia.UI.WinForms4DXperience;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.PPM;
    using Wellario.EMS.ClientsCore.RSM;
    using Wellario.EMS.ClientsCore;

    /// <summary>
    /// Setup dialog that takes a date and a number.
    /// </summary>
    public class FormInit : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components = null;
        private DXButton btnOK;
        private DXTextEdit4DateTime dteDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DXTextEdit4Int txtNumber;
        private DXButton btnCancel;

        static FormInit()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Commit does nothing, so confirming leaves no state behind from this method.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        /// <summary>
        /// Closing is never refused by this dialog.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
