/*
 * Represents a row of CRM_NegotiatedPriceView as read-only properties over private fields that are
 * initialized in place and not reassigned in the class. Rows are keyed by Id, sorted by 客户编号 then
 * 项目编号, paged, and queried with QueryNoLock. Five bands group the columns under 客户, 项目, 价格, 管控 and
 * 其他. Three back-color conditions compare 协议价格 against 预警单价 and 最低单价 and test 锁定. Because each
 * comparison uses <=, a row with 协议价格 5.000, 预警单价 6.000 and 最低单价 5.000 makes both the Orange and
 * the Red expressions true.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 协议价格管理视图  对应数据表 CRM_NegotiatedPriceView
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_NegotiatedPriceView", TableDescription = "协议价格管理", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "客户编号,项目编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "客户分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "项目", BandColumns = new string[] { "项目编号", "经营主项", "经营子项", "子项单位", "定价量级" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "价格", BandColumns = new string[] { "协议价格", "销售单价", "预警单价", "最低单价" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "管控", BandColumns = new string[] { "锁定", "开始日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[协议价格] <= [预警单价]", ColorName = "Orange")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[协议价格] <= [最低单价]", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[锁定] = 'True' ", ColorName = "Gray")]
    public class NegotiatedPriceView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {
        // Before base() runs, the four prices start at 0.000M, 锁定 starts false and 开始日期 starts at
        // DateTime.MinValue. A decimal keeps its scale of three, so each price prints as 0.000,
        // and under the f3 fixed-point format 12.5 would show as 12.500. In a default row, 协议价格
        // equals both 预警单价 and 最低单价, so the Orange and Red conditions are both true. Version
        // strings hide 预警单价 for V-5 and V-7, and 最低单价 for those plus 3-5 and 3-7. They also hide
        // 锁定 for 5-7 and V-7, and 连锁门店 for V-*.
        public NegotiatedPriceView() : base() { }

        #region 模型属性

        /// <summary>
        /// 连锁门店
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 客户编号
        /// </summary>
        private string m客户编号 = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        private string m客户名称 = string.Empty;
        /// <summary>
        /// 客户分组
        /// </summary>
        private string m客户分组 = string.Empty;
        /// <summary>
        /// 项目编号
        /// </summary>
        private string m项目编号 = string.Empty;
        /// <summary>
        /// 经营主项
        /// </summary>
        private string m经营主项 = string.Empty;
        /// <summary>
        /// 经营子项
        /// </summary>
        private string m经营子项 = string.Empty;
        /// <summary>
        /// 子项单位
        /// </summary>
        private string m子项单位 = string.Empty;
        /// <summary>
        /// 定价量级
        /// </summary>
        private string m定价量级 = string.Empty;
        /// <summary>
        /// 协议价格
        /// </summary>
        private decimal m协议价格 = 0.000M;
        /// <summary>
        /// 销售单价
        /// </summary>
        private decimal m销售单价 = 0.000M;
        /// <summary>
        /// 预警单价
        /// </summary>
        private decimal m预警单价 = 0.000M;
        /// <summary>
        /// 最低单价
        /// </summary>
        private decimal m最低单价 = 0.000M;
        /// <summary>
        /// 锁定
        /// </summary>
        private bool m锁定 = false;
        /// <summary>
        /// 开始日期
        /// </summary>
        private DateTime m开始日期 = new DateTime();
        /// <summary>
        /// 说明备注
        /// </summary>
        private string m说明备注 = string.Empty;

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 客户编号 { get { return m客户编号; } }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } }

        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 客户分组 { get { return m客户分组; } }

        /// <summary>
        /// 项目编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 项目编号 { get { return m项目编号; } }

        /// <summary>
        /// 经营主项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 经营主项 { get { return m经营主项; } }

        /// <summary>
        /// 经营子项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 经营子项 { get { return m经营子项; } }

        /// <summary>
        /// 子项单位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 子项单位 { get { return m子项单位; } }

        /// <summary>
        /// 定价量级
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 定价量级 { get { return m定价量级; } }

        /// <summary>
        /// 协议价格
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "f3", ColumnManulSetAutoWidth = 60)]
        public decimal 协议价格 { get { return m协议价格; } }

        /// <summary>
        /// 销售单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "f3", ColumnManulSetAutoWidth = 60)]
        public decimal 销售单价 { get { return m销售单价; } }

        /// <summary>
        /// 预警单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "f3", ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-5;V-7")]
        public decimal 预警单价 { get { return m预警单价; } }

        /// <summary>
        /// 最低单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnDataFormatString = "f3", ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;V-5;V-7")]
        public decimal 最低单价 { get { return m最低单价; } }

        /// <summary>
        /// 锁定
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-7;V-7")]
        public bool 锁定 { get { return m锁定; } }

        /// <summary>
        /// 开始日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 开始日期 { get { return m开始日期; } }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注 { get { return m说明备注; } }

        #endregion
    }
}
