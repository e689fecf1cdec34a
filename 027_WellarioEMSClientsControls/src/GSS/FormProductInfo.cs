/*
 * A titled form with text boxes for a product's code, name, spec and unit. Its commit hook does
 * nothing, and its close check always returns true.
 */
namespace Wellario.EMS.ClientsControls.GSS
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;

    public partial class FormProductInfo : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXTextEdit txtCode;
        private LabelControl lblCode;
        private DXTextEdit txtName;
        private LabelControl lblName;
        private LabelControl lblSpec;
        private DXTextEdit txtSpec;
        private DXTextEdit txtUnit;
        private LabelControl lblUnit;

        static FormProductInfo()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Empty, so committing changes nothing in the form's data.
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
