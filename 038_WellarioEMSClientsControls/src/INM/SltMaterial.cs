/*
 * Material selector built on SltBase. OnTranslateDataTable renames the English columns Code, Name,
 * Specification and Unit to Chinese headings. The selected-name, specification and unit properties
 * then read the chosen row through GetSelectedValue by those same Chinese names, so both places
 * must use matching names.
 */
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

        /// <summary>
        ///     物料记录的列以中文名显示和读取（编码、名称、规格、单位）
        /// </summary>
        protected override System.Data.DataTable OnTranslateDataTable(System.Data.DataTable table)
        {
            // Entries come in pairs: an English column name followed by its Chinese heading.
            string[] vNames = { "Code", "编码", "Name", "名称", "Specification", "规格", "Unit", "单位" };
            // Steps by two, so for example i = 2 renames "Name" to "名称". Columns the table does
            // not contain are skipped, so a table with only some of them passes through.
            for (int i = 0; i < vNames.Length; i += 2)
                if (table.Columns.Contains(vNames[i])) table.Columns[vNames[i]].ColumnName = vNames[i + 1];
            // The columns are renamed on the table that was passed in, and that same instance is
            // returned.
            return table;
        }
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
