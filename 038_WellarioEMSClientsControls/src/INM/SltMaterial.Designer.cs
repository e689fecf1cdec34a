using System.ComponentModel;
namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    ///     选择物料（抠图去底）
    /// </summary>
    public partial class SltMaterial
    {
        #region Fields

        private System.ComponentModel.IContainer components;

        #endregion Fields

        #region Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion Methods
    }
}
