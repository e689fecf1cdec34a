/*
 * Defines a read-only row model for the INM_MaterialStock4StoreHouseView table. The class
 * attributes name that table, its ordering column and its paging settings. Each public property
 * returns one private field through a getter. The column attributes set widths, hide columns by
 * version or purview string, and mark the quantity and cost total for a footer compute. The class
 * never writes its fields after their initializers.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// OrderByString holds the property name 仓库编号 as text, so renaming that property means changing
    /// this string too; paging is enabled with PagingSize set to 30.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialStock4StoreHouseView", TableDescription = "耗材库存区分仓库视图")]
    [EMSModelViewTable(OrderByString = "仓库编号", IsEnablePaging = true, PagingSize = 30)]
    public class MaterialStock4StoreHouseView : EMSModelView
    {
        /// <summary>
        /// Starts as string.Empty rather than null, so reading 连锁门店 on a row whose field was never
        /// set gives an empty string.
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        private string m仓库编号 = string.Empty;
        /// <summary>
        /// 仓库编号
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 仓库编号
        {
            get { return m仓库编号; }
        }

        private string m仓库名称 = string.Empty;
        /// <summary>
        /// 仓库名称
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 仓库名称
        {
            get { return m仓库名称; }
        }

        private string m单位 = string.Empty;
        /// <summary>
        /// 单位
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 单位
        {
            get { return m单位; }
        }

        /// <summary>
        /// A decimal keeps the scale of its literal: this default 0.0000m has four places and
        /// formats as "0.0000", while the 0.00m default of m成本总额 formats as "0.00".
        /// </summary>
        private decimal m库存数量 = 0.0000m;
        /// <summary>
        /// 库存数量
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 库存数量
        {
            get { return m库存数量; }
        }

        private decimal m成本单价 = 0.000000m;
        /// <summary>
        /// 成本单价
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 成本单价
        {
            get { return m成本单价; }
        }

        /// <summary>
        /// 成本总额 carries both the footer compute mark and the purview-hidden mark, while 成本单价 has
        /// only the purview mark; the class never multiplies quantity by unit price itself.
        /// </summary>
        private decimal m成本总额 = 0.00m;
        /// <summary>
        /// 成本总额
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 成本总额
        {
            get { return m成本总额; }
        }

        /// <summary>
        /// The three INM_MaterialStock_ fields back hidden columns; unlike the string ones, the
        /// shop code is an int that starts at 0.
        /// </summary>
        private int mINM_MaterialStock_ShopCode = 0;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int INM_MaterialStock_ShopCode
        {
            get
            {
                return mINM_MaterialStock_ShopCode;
            }
        }
        private string mINM_MaterialStock_MaterialCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string INM_MaterialStock_MaterialCode
        {
            get
            {
                return mINM_MaterialStock_MaterialCode;
            }
        }
        private string mINM_MaterialStock_StorehouseEnumItemCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string INM_MaterialStock_StorehouseEnumItemCode
        {
            get
            {
                return mINM_MaterialStock_StorehouseEnumItemCode;
            }
        }
    }
}
