/*
 * Represents one row of a per-supplier summary of procurement items as a read-only record. The
 * attributes bind it to SRM_ProcurementItemSummaryView, read with QueryNoLock, sorted by 商家编号 then
 * ProcItemSubCode, and paged 100 rows at a time. The columns fall into five bands: supplier, item
 * and prices, the same six statistics for a half-year window and for a one-year window, and extra
 * information. The half-year and one-year regions match attribute for attribute apart from their
 * names, so keeping the two bands consistent means editing both. Every property has only a getter.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 供应商家采购项目概览统计
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_ProcurementItemSummaryView", TableDescription = "供应商家采购项目概览统计", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "商家编号,ProcItemSubCode", IsEnablePaging = true, PagingSize = 100)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "供应商家", BandColumns = new string[] { "连锁门店", "商家编号", "供应商家" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "采购项目", BandColumns = new string[] { "示例图片", "采购主项", "采购子项", "子项单位", "定价量级", "采购标价", "采购实价", "建议售价" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "采购统计（近半年）", BandColumns = new string[] { "半年次数", "半年份数", "半年数量", "半年均价", "半年最低", "半年最高" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "采购统计（近一年）", BandColumns = new string[] { "一年次数", "一年份数", "一年数量", "一年均价", "一年最低", "一年最高" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多信息", BandColumns = new string[] { "最后采购", "详细说明", "登记时间" })]
    public class ProcurementItemSummaryView : EMSModelView
    {
        #region 构造函数

        // The constructor body is empty. Fields keep their initializers, except 示例图片 and
        // ProcItemSubCode, which have none and start as null.
        public ProcurementItemSummaryView()
        {
        }

        #endregion
        // 连锁门店 sits outside any region yet is listed first in the 供应商家 band. It shares the "V-*"
        // version hide and the Shop translate attribute with the detail view, but here it is also
        // forced to the client.
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        #region 供应商家

        // Hidden by default but forced to the client. It is the first sort key in OrderByString,
        // so rows group by this code.
        private string m商家编号 = string.Empty;
        /// <summary>
        /// 商家编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public string 商家编号
        {
            get { return m商家编号; }
        }

        // The supplier name is a visible column of width 135 in the supplier band.
        private string m供应商家 = string.Empty;
        /// <summary>
        /// 供应商家
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 135)]
        public string 供应商家
        {
            get { return m供应商家; }
        }

        #endregion

        #region 采购项目

        // The sample image is raw bytes, null until written, and marked as an image column by
        // EMSModelViewColumn2Image.
        private byte[] m示例图片;
        /// <summary>
        /// 示例图片
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Image]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public byte[] 示例图片
        {
            get { return m示例图片; }
        }

        // The main item and sub item are plain text. Rows are ordered by ProcItemSubCode, not by
        // these names.
        private string m采购主项 = string.Empty;
        /// <summary>
        /// 采购主项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 采购主项
        {
            get { return m采购主项; }
        }

        private string m采购子项 = string.Empty;
        /// <summary>
        /// 采购子项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 采购子项
        {
            get { return m采购子项; }
        }

        private string m子项单位 = string.Empty;
        /// <summary>
        /// 子项单位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 子项单位
        {
            get { return m子项单位; }
        }

        // Unlike in the detail view, 定价量级 carries no version-hide attribute here.
        private string m定价量级 = string.Empty;
        /// <summary>
        /// 定价量级
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 定价量级
        {
            get { return m定价量级; }
        }

        // The list price, actual price and suggested price are three independent decimals, and
        // nothing in this class links one to another.
        private decimal m采购标价 = 0;
        /// <summary>
        /// 采购标价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public decimal 采购标价
        {
            get { return m采购标价; }
        }

        private decimal m采购实价 = 0;
        /// <summary>
        /// 采购实价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public decimal 采购实价
        {
            get { return m采购实价; }
        }

        private decimal m建议售价 = 0;
        /// <summary>
        /// 建议售价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public decimal 建议售价
        {
            get { return m建议售价; }
        }
        #endregion

        #region 统计_半年

        // The count of purchases declares ComputeSytle = "SUM" explicitly. The copy and quantity
        // columns below declare Compute without a style, so their footer behaviour is whatever the
        // attribute does by default.
        private int m半年次数 = 0;
        /// <summary>
        /// 半年次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(ComputeSytle = "SUM", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 半年次数
        {
            get { return m半年次数; }
        }

        // The count of copies is a decimal here, while the detail view holds 采购份数 as an int.
        private decimal m半年份数 = 0;
        /// <summary>
        /// 半年份数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 半年份数
        {
            get { return m半年份数; }
        }

        private decimal m半年数量 = 0;
        /// <summary>
        /// 半年数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 半年数量
        {
            get { return m半年数量; }
        }

        // No footer compute is declared for the average, and none for 最低 or 最高. A sum of per-row
        // averages, such as 10 and 20 giving 30, would not itself be an average.
        private decimal m半年均价 = 0;
        /// <summary>
        /// 半年均价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 半年均价
        {
            get { return m半年均价; }
        }

        // The half-year minimum and maximum are hidden by default.
        private decimal m半年最低 = 0;
        /// <summary>
        /// 半年最低
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public decimal 半年最低
        {
            get { return m半年最低; }
        }

        private decimal m半年最高 = 0;
        /// <summary>
        /// 半年最高
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public decimal 半年最高
        {
            get { return m半年最高; }
        }
        #endregion

        #region 统计_一年

        // This mirrors 半年次数 in the one-year band, with the same explicit SUM style and purview
        // string.
        private int m一年次数 = 0;
        /// <summary>
        /// 一年次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(ComputeSytle = "SUM", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 一年次数
        {
            get { return m一年次数; }
        }

        // This mirrors 半年份数: decimal, centered, with a footer compute.
        private decimal m一年份数 = 0;
        /// <summary>
        /// 一年份数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 一年份数
        {
            get { return m一年份数; }
        }

        private decimal m一年数量 = 0;
        /// <summary>
        /// 一年数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 一年数量
        {
            get { return m一年数量; }
        }

        // The one-year average, like the half-year one, has no compute attribute.
        private decimal m一年均价 = 0;
        /// <summary>
        /// 一年均价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 一年均价
        {
            get { return m一年均价; }
        }

        // The one-year minimum and maximum are hidden by default, like their half-year
        // counterparts.
        private decimal m一年最低 = 0;
        /// <summary>
        /// 一年最低
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public decimal 一年最低
        {
            get { return m一年最低; }
        }

        private decimal m一年最高 = 0;
        /// <summary>
        /// 一年最高
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public decimal 一年最高
        {
            get { return m一年最高; }
        }
        #endregion

        #region 更多信息

        // The last purchase is held as text, not as a date.
        private string m最后采购 = string.Empty;
        /// <summary>
        /// 最后采购
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 最后采购
        {
            get { return m最后采购; }
        }

        // The description column is hidden by default at width 200.
        private string m详细说明 = string.Empty;
        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 详细说明
        {
            get { return m详细说明; }
        }

        // The registration time is a string, hidden by default.
        private string m登记时间 = string.Empty;
        /// <summary>
        /// 登记时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 登记时间
        {
            get { return m登记时间; }
        }

        // This column is hidden, appears in no band and starts as null, yet it is the second sort
        // key after 商家编号.
        private string mProcItemSubCode;
        /// <summary>
        /// 规范明细
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string ProcItemSubCode
        {
            get { return mProcItemSubCode; }
        }
        #endregion

    }
}
