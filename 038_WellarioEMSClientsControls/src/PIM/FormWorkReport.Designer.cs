using Wellario.EMS.Models.PIM;
namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    ///    在制品：编辑或查看工作汇报单
    /// </summary>
    public partial class FormWorkReport
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit memoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        #endregion Fields

        #region Properties

        private WorkReport CurWorkReport
        {
            get { return this.CurProceeding as WorkReport; }
            set { this.CurProceeding = value; }
        }

        #endregion Properties
    }
}
