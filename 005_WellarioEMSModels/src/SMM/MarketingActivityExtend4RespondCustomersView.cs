/*
 * Holds one row of the view listing customers who responded to a marketing activity, as a
 * serializable set of field-backed properties with public getters and setters and no logic of
 * their own. Class attributes give the source table, the key column "Id" (no Id property is
 * declared in this class), a default order of 登记时间 descending, and four bands numbered 0 to 3.
 * Between them the bands name each of the twelve displayed columns exactly once. Bands and
 * ordering refer to properties by their Chinese names inside strings, so renaming a property is
 * not checked against them by the compiler.
 */
using System;
namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 【SMM_MarketingActivityExtend4RespondCustomersView:市场活动响应客户视图】实体类
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_MarketingActivityExtend4RespondCustomersView", TableDescription = "市场活动响应客户视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "联络人员" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "说明", BandColumns = new string[] { "特征标签", "详细说明" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "后续", BandColumns = new string[] { "后续说明", "后续销售", "后续完成" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new string[] { "负责员工", "创建员工", "登记时间" })]
    public class MarketingActivityExtend4RespondCustomersView : EMSModelViewWithId
    {
        #region Model
        // String fields start as string.Empty, so a fresh instance returns empty text rather than
        // null; the setters do not guard against null, so an explicit null assignment is kept as
        // null.
        private string m连锁门店 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m联络人员 = string.Empty;
        private string m特征标签 = string.Empty;
        private string m详细说明 = string.Empty;
        private string m后续说明 = string.Empty;
        // With no initializer, 后续销售 starts at 0 and 后续完成 at false, the C# defaults for decimal and
        // bool.
        private decimal m后续销售;
        private bool m后续完成;
        private string m负责员工 = string.Empty;
        private string m创建员工 = string.Empty;
        // Registration time is kept as text here, so any date formatting comes from whatever
        // assigns it, and the "登记时间 DESC" order string names this string column.
        private string m登记时间 = string.Empty;
        // Starts at 0 and appears in none of the four band lists, so besides being marked hidden
        // it is outside every band grouping.
        private int mTEMP4ChartPieCount = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // The property carries a Translate attribute naming the Shop model type and a
            // version-hiding attribute with the pattern list "5-*;V-*"; the setter stores whatever
            // value it receives, unchanged.
            set { m连锁门店 = value; }
            get { return m连锁门店; }
        }
        /// <summary>
        /// 客户编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户编号
        {
            set { m客户编号 = value; }
            get { return m客户编号; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 客户名称
        {
            // Visibility of the customer name is tied to the purview string passed in the hiding
            // attribute, while 客户编号 above carries no such attribute.
            set { m客户名称 = value; }
            get { return m客户名称; }
        }
        /// <summary>
        /// 联络人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 联络人员
        {
            set { m联络人员 = value; }
            get { return m联络人员; }
        }
        /// <summary>
        /// 特征标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 特征标签
        {
            set { m特征标签 = value; }
            get { return m特征标签; }
        }
        /// <summary>
        /// 详细说明
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 详细说明
        {
            set { m详细说明 = value; }
            get { return m详细说明; }
        }
        /// <summary>
        /// 后续说明
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 后续说明
        {
            set { m后续说明 = value; }
            get { return m后续说明; }
        }
        /// <summary>
        /// 后续销售
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 后续销售
        {
            // The only property in this view with a Compute attribute, gated by the purview string
            // "ZZZ_Secret_GridFooter"; it is a decimal, so amounts keep their fractional part.
            set { m后续销售 = value; }
            get { return m后续销售; }
        }
        /// <summary>
        /// 后续完成
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public bool 后续完成
        {
            // A plain bool here, whereas MarketingActivityView declares its 后续完成 as an int; the
            // same column name does not imply the same type across these views.
            set { m后续完成 = value; }
            get { return m后续完成; }
        }
        /// <summary>
        /// 负责员工
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责员工
        {
            set { m负责员工 = value; }
            get { return m负责员工; }
        }
        /// <summary>
        /// 创建员工
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 创建员工
        {
            set { m创建员工 = value; }
            get { return m创建员工; }
        }
        /// <summary>
        /// 登记时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间
        {
            // Any text is accepted, including empty text; nothing here parses or validates it as a
            // time.
            set { m登记时间 = value; }
            get { return m登记时间; }
        }
        /// <summary>
        /// 临时饼图计数
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public int TEMP4ChartPieCount
        {
            // Hidden from display and not placed in any band; the value is whatever the caller
            // last assigned, 0 otherwise.
            set { mTEMP4ChartPieCount = value; }
            get { return mTEMP4ChartPieCount; }
        }
        #endregion
    }
}
