/*
 * Describes a read-only stock row for INM_MaterialStockView. The class attributes set 编号 as the
 * key column, set AllColumnsSortable to false, set IsExecuteBySP, and group the visible properties
 * into five ordered bands. Each band entry is a property name as a string, and the 21 band entries
 * cover the 21 visible properties exactly once. Two colour rules compare 用料数量 with 最高 and 最低. Only
 * the three hidden INM_Material_ properties at the end have setters; all other properties just
 * return their fields.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The band lists, KeyColumnName and both colour expressions refer to properties by their text
    /// names, so a renamed or removed property must be changed in each of these strings as well.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialStockView", TableDescription = "耗材库存视图")]
    [EMSModelViewTable(KeyColumnName = "编号", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "耗材", BandColumns = new string[] { "连锁门店", "编号", "名称", "规格", "品牌", "单位", "分类" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "库存", BandColumns = new string[] { "包装数量", "用料数量", "分仓", "最低", "最高" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "单价", BandColumns = new string[] { "当前市价", "最后购价", "成本单价" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "金额", BandColumns = new string[] { "当前市值", "成本总额", "浮盈金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "耗材分类", "业务分组", "盘点周期" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[用料数量]>=[最高]", ColorName = "Salmon")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[用料数量]<=[最低]", ColorName = "SkyBlue")]
    public class MaterialStockView : EMSModelView
    {
        // String fields start as string.Empty, so any unset text column reads as an empty string
        // rather than null.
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

        private string m编号 = string.Empty;
        /// <summary>
        /// 编号
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            get { return m编号; }
        }

        private string m名称 = string.Empty;
        /// <summary>
        /// 名称
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 名称
        {
            get { return m名称; }
        }

        private string m规格 = string.Empty;
        /// <summary>
        /// 规格
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 规格
        {
            get { return m规格; }
        }

        private string m品牌 = string.Empty;
        /// <summary>
        /// 品牌
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 品牌
        {
            get { return m品牌; }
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

        // 分类 and 耗材分类 carry a translate attribute naming BDC.BilayerSub, while 业务分组 and 盘点周期 name
        // BDC.EnumItem; in every case the getter returns the field unchanged and this class never
        // uses the named type.
        private string m分类 = string.Empty;
        /// <summary>
        /// 分类
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 分类
        {
            get { return m分类; }
        }

        // Quantities default to 0.0000m and keep that four-place scale, so an unset 包装数量 formats
        // as "0.0000"; the prices below start at six places and the money totals at two.
        private decimal m包装数量 = 0.0000m;
        /// <summary>
        /// 包装数量
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 包装数量
        {
            get { return m包装数量; }
        }

        // Both class-level colour expressions use this value: with 用料数量 12 and 最高 10 the >= rule
        // holds and names Salmon; with 用料数量 3 and 最低 5 the <= rule holds and names SkyBlue.
        private decimal m用料数量 = 0.0000m;
        /// <summary>
        /// 用料数量
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 用料数量
        {
            get { return m用料数量; }
        }

        private string m分仓 = string.Empty;
        /// <summary>
        /// 分仓
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 分仓
        {
            get { return m分仓; }
        }

        // 最低 and 最高 start at 0.00m; with both left at zero, a 用料数量 of 4 meets only the >= 最高 rule,
        // and a 用料数量 of 0 meets both colour rules at once.
        private decimal m最低 = 0.00m;
        /// <summary>
        /// 最低
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 最低
        {
            get { return m最低; }
        }

        private decimal m最高 = 0.00m;
        /// <summary>
        /// 最高
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 最高
        {
            get { return m最高; }
        }

        // The three unit prices default to six decimal places, 0.000000m, and each is marked with
        // the same Hidden4Purview string as the money totals.
        private decimal m当前市价 = 0.000000m;
        /// <summary>
        /// 当前市价
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 当前市价
        {
            get { return m当前市价; }
        }

        private decimal m最后购价 = 0.000000m;
        /// <summary>
        /// 最后购价
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 最后购价
        {
            get { return m最后购价; }
        }

        private decimal m成本单价 = 0.000000m;
        /// <summary>
        /// 成本单价
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 成本单价
        {
            get { return m成本单价; }
        }

        // 当前市值, 成本总额 and 浮盈金额 are each marked for the grid-footer compute and for purview hiding,
        // and they start at 0.00m; the class computes none of them, and each getter returns its
        // field as is.
        private decimal m当前市值 = 0.00m;
        /// <summary>
        /// 当前市值
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 当前市值
        {
            get { return m当前市值; }
        }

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

        private decimal m浮盈金额 = 0.00m;
        /// <summary>
        /// 浮盈金额
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 浮盈金额
        {
            get { return m浮盈金额; }
        }

        private string m业务分组 = string.Empty;
        /// <summary>
        /// 业务分组
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务分组
        {
            get { return m业务分组; }
        }

        private string m盘点周期 = string.Empty;
        /// <summary>
        /// 盘点周期
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 盘点周期
        {
            get { return m盘点周期; }
        }

        private string m耗材分类 = string.Empty;
        /// <summary>
        /// 耗材分类
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 耗材分类
        {
            get { return m耗材分类; }
        }

        // This is a hidden column with a public setter, like the other two INM_Material_
        // properties below; these three are the only properties in the class that code outside it
        // can assign.
        private string mINM_Material_Unit = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string INM_Material_Unit
        {
            get
            {
                return mINM_Material_Unit;
            }

            set
            {
                mINM_Material_Unit = value;
            }
        }
        private string mINM_Material_PackageUnit = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string INM_Material_PackageUnit
        {
            get
            {
                return mINM_Material_PackageUnit;
            }

            set
            {
                mINM_Material_PackageUnit = value;
            }
        }
        // Defaults to 0.00m and is only stored and returned here; any code that divides by this
        // rate has to allow for that zero.
        private decimal mINM_Material_PackageToUseRate = 0.00m;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal INM_Material_PackageToUseRate
        {
            get
            {
                return mINM_Material_PackageToUseRate;
            }

            set
            {
                mINM_Material_PackageToUseRate = value;
            }
        }
    }
}
