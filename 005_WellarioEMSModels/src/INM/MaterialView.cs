/*
 * Defines the material list row for INM_MaterialView on top of EMSModelViewWithId. The class
 * attributes set QueryNoLock, enable paging, and use 编号 both as the key and as the order. The
 * private fields are declared together at the top, and each property below returns one of them. 停用
 * is the only property with a setter. The three bands list 17 column names that match the 17
 * properties one to one, so property names and band strings must change together.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.INM
{
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialView", TableDescription = "耗材资料管理", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "编号", "名称", "规格", "品牌", "单位", "分类", "停用" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "配置信息", BandColumns = new string[] { "最低库存", "最高库存", "当前市价", "最后购价", "成本价格", "门店可见" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多信息", BandColumns = new string[] { "耗材分类", "业务分组", "盘点周期", "说明备注" })]
    public class MaterialView : EMSModelViewWithId
    {
        // Every string field starts as string.Empty and every decimal at zero with its own scale,
        // so a fresh instance reads "" and zeros rather than nulls.
        private string m编号 = string.Empty;
        private bool m停用 = false;
        private string m名称 = string.Empty;
        private string m规格 = string.Empty;
        private string m品牌 = string.Empty;
        private string m单位 = string.Empty;
        private string m分类 = string.Empty;
        private string m耗材分类 = string.Empty;
        private string m业务分组 = string.Empty;
        private string m盘点周期 = string.Empty;
        private decimal m最低库存 = 0.00m;
        private decimal m最高库存 = 0.00m;
        // The price fields start with six decimal places, but their columns declare the N4 format:
        // 0.000000m shows as 0.0000, and 1234.567891 shows as 1,234.5679 under a culture that
        // groups digits with commas and uses a dot as the decimal separator.
        private decimal m当前市价 = 0.000000m;
        private decimal m最后购价 = 0.000000m;
        private decimal m成本价格 = 0.000000m;
        private string m门店可见 = string.Empty;
        private string m说明备注 = string.Empty;
        private Boolean mIsStopUsing = false;

        /// <summary>
        /// 编号
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            get { return m编号; }
        }

        /// <summary>
        /// 名称
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 名称
        {
            // 名称, like 单位, sets ColumnForceBringToClient in its column attribute; no other
            // property in this class does.
            get { return m名称; }
        }

        /// <summary>
        /// 规格
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 规格
        {
            get { return m规格; }
        }

        /// <summary>
        /// 品牌
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 品牌
        {
            get { return m品牌; }
        }

        /// <summary>
        /// 单位
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 单位
        {
            get { return m单位; }
        }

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

        /// <summary>
        /// 停用
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 停用
        {
            get { return m停用; }
            // This is the only setter in the class; it stores the value with no check, so both
            // true and false go straight into m停用.
            set
            {
                m停用 = value;
            }
        }

        /// <summary>
        /// 耗材分类
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 耗材分类
        {
            get { return m耗材分类; }
        }

        /// <summary>
        /// 业务分组
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务分组
        {
            // This is the only column in this class marked Align4Middle; its translate attribute
            // names BDC.EnumItem, the same type used for 盘点周期.
            get { return m业务分组; }
        }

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

        /// <summary>
        /// 最低库存
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 最低库存
        {
            // 最低库存 and 最高库存 are plain decimal columns of width 85 with no format string and,
            // unlike the three price columns, no purview attribute.
            get { return m最低库存; }
        }

        /// <summary>
        /// 最高库存
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 最高库存
        {
            get { return m最高库存; }
        }

        /// <summary>
        /// 当前市价
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "N4", ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 当前市价
        {
            get { return m当前市价; }
        }

        /// <summary>
        /// 最后购价
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "N4", ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 最后购价
        {
            get { return m最后购价; }
        }

        /// <summary>
        /// 成本价格
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "N4", ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 成本价格
        {
            get { return m成本价格; }
        }

        /// <summary>
        /// 门店可见
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 门店可见
        {
            // Marked hidden for version "V-*", the same version string used on 连锁门店 in the stock
            // views.
            get { return m门店可见; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 说明备注
        {
            // This is the last entry of the 更多信息 band; a property added after it also needs its
            // name added to a band list to be placed in a group.
            get { return m说明备注; }
        }
    }
}
