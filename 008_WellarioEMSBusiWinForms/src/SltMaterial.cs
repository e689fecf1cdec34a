/*
 * A material selector built on SltBase whose properties read columns of the selected record
 * through GetSelectedValue. OnTranslateDataTable renames the code, name and specification columns
 * to Chinese, while the unit columns keep their original names.
 */
using System.ComponentModel;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 物料选择框
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class SltMaterial : SltBase {
        /// <summary>
        /// 设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 选定的物料名称
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialName {
            // 名称 is the name OnTranslateDataTable gives to the Name column.
            get { return GetSelectedValue("名称"); }
        }
        
        /// <summary>
        /// 选定的物料规格
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialSpecification {
            // 规格 is the name OnTranslateDataTable gives to the Specification column.
            get { return GetSelectedValue("规格"); }
        }

        /// <summary>
        /// 选定的物料计价单位
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialUnit {
            // Unit and PackageUnit are not in the rename list, so both are read by their original
            // column names.
            get { return GetSelectedValue("Unit"); }
        }

        /// <summary>
        /// 选定的物料包装单位
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedMaterialPackageUnit {
            get { return GetSelectedValue("PackageUnit"); }
        }

        /// <summary>
        /// 选定的物料零售价
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal SelectedMaterialCurrentMarketPrice {
            get;
            private set;
        }
        
        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        public SltMaterial() {
            InitializeComponent();
        }

        /// <summary>
        /// 物料记录的列以本选择框读取的中文名显示和读取（编码、名称、规格），单位按属性名读取
        /// </summary>
        protected override System.Data.DataTable OnTranslateDataTable(System.Data.DataTable table) {
            // Pairs of original and display names: Code→编码, Name→名称, Specification→规格. Renaming
            // any other column would also require changing the getter that reads it.
            return NameColumns(table, "Code", "编码", "Name", "名称", "Specification", "规格");
        }
    }
}
