namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    ///     联系人组合下拉框
    /// </summary>
    public partial class ComboLinkmans
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;

        #endregion Fields

        #region Methods

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        #endregion Methods
    }
}
