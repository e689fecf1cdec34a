using System.ComponentModel;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    ///     选择物料（抠图去底）
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public partial class SltMaterial : SltBase
    {
        #region Properties

        /// <summary>
        ///     选择的物料名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedMaterialName => GetSelectedValue("名称");

        /// <summary>
        ///     选择的物料规格
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedMaterialSpecification => GetSelectedValue("规格");

        /// <summary>
        ///     选择的物料单位
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal string SelectedMaterialUnit => GetSelectedValue("单位");

        /// <summary>
        ///     选择的物料当前市场价格
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal decimal SelectedMaterialCurrentMarketPrice { get; }

        #endregion Properties
    }

    /// <summary>
    ///     物料辅助类
    /// </summary>
    internal class Helper4Material
    {
        #region Constructors

        /// <summary>
        ///     物料辅助类
        /// </summary>
        public Helper4Material()
        {
        }

        #endregion Constructors
    }
}
