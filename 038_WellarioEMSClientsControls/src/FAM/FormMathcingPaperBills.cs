/*
 * Titled form whose commit does nothing and whose close confirmation always returns true, so this
 * form never vetoes closing; its static constructor calls HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

// ReSharper disable once CheckNamespace
namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>核销-配对</summary>
    public partial class FormMathcingPaperBills : DXFrmTitle, IDXFrmTitle
    {
        static FormMathcingPaperBills()
        {
            HappyToLogMsg.Startup();
        }

        public FormMathcingPaperBills()
        {
            InitializeComponent();
        }

        void IDXFrmTitle.OnCommit()
        {
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
