/*
 * Holds one row of the marketing-activity record view, read through properties over private
 * fields, with paging enabled and 活动编号 named as the key column even though the class derives from
 * EMSModelViewWithId. Three bands group the columns into basic information, execution figures and
 * further information. Nineteen back-colour conditions each compare the hidden Colour column with
 * one literal and pass that same literal as ColorName, e.g. a row whose Colour is "Sienna" pairs
 * with ColorName "Sienna". Any Colour value outside those nineteen literals, including the empty
 * default, matches none of them. Adding a colour therefore means adding another attribute line of
 * the same shape.
 */
using System;
namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 【SMM_MarketingActivityView:市场活动记录】实体类
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_MarketingActivityView", TableDescription = "市场活动记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "活动编号", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "连锁门店", "活动编号", "活动主题", "特征标签", "开始时间", "结束时间", "负责人员" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "执行情况", BandColumns = new string[] { "活动预算", "目标数量", "响应数量", "后续完成", "后续金额", "阶段备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多信息", BandColumns = new string[] { "登记时间" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkRed'", ColorName = "DarkRed")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'MidnightBlue'", ColorName = "MidnightBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkGreen'", ColorName = "DarkGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkOrange'", ColorName = "DarkOrange")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Sienna'", ColorName = "Sienna")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Red'", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'RoyalBlue'", ColorName = "RoyalBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'ForestGreen'", ColorName = "ForestGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Goldenrod'", ColorName = "Goldenrod")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Indigo'", ColorName = "Indigo")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Chocolate'", ColorName = "Chocolate")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DodgerBlue'", ColorName = "DodgerBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'OliveDrab'", ColorName = "OliveDrab")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'SandyBrown'", ColorName = "SandyBrown")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkViolet'", ColorName = "DarkViolet")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'LightCoral'", ColorName = "LightCoral")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DeepSkyBlue'", ColorName = "DeepSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'YellowGreen'", ColorName = "YellowGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'BurlyWood'", ColorName = "BurlyWood")]
    public class MarketingActivityView : EMSModelViewWithId
    {
        #region Model
        // String fields start as string.Empty, so properties built on them return empty text
        // rather than null for an instance nobody has filled.
        private string m连锁门店 = string.Empty;
        private string m活动编号 = string.Empty;
        private string m活动主题 = string.Empty;
        private string m特征标签 = string.Empty;
        private string m开始时间 = string.Empty;
        private string m结束时间 = string.Empty;
        // Numeric fields have no initializers and start at 0; the five figures in the 执行情况 band
        // all live in this block.
        private decimal m活动预算;
        private int m目标数量;
        private int m响应数量;
        // Declared as int in this view, so it holds a whole-number figure that can be summed,
        // unlike the bool of the same name in the responses view.
        private int m后续完成;
        private decimal m后续金额;
        private string m负责人员 = string.Empty;
        // DateTime.MinValue is the start value, which a consumer can test to see that the field
        // was never assigned.
        private DateTime m登记时间 = DateTime.MinValue;
        // Starts empty, and an empty value matches none of the nineteen "[Colour] = '...'"
        // expressions on the class.
        private string mColour = string.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Exposes only a getter, so callers can read but not assign the store through this
            // property; it carries the same Translate, version-hiding and width attributes as the
            // store column in the responses view.
            get { return m连锁门店; }
        }
        /// <summary>
        /// 活动编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 活动编号
        {
            // This is the column named as KeyColumnName for the view, so it is the one the key
            // refers to, not the inherited Id.
            set { m活动编号 = value; }
            get { return m活动编号; }
        }
        /// <summary>
        /// 活动主题
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 活动主题
        {
            set { m活动主题 = value; }
            get { return m活动主题; }
        }
        /// <summary>
        /// 特征标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            set { m特征标签 = value; }
            get { return m特征标签; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 开始时间
        {
            // Start and end times are held as strings, like the registration time in the responses
            // view, so no date arithmetic or comparison is done on them here.
            set { m开始时间 = value; }
            get { return m开始时间; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 结束时间
        {
            set { m结束时间 = value; }
            get { return m结束时间; }
        }
        /// <summary>
        /// 活动预算
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 活动预算
        {
            // 活动预算, 目标数量, 响应数量, 后续完成 and 后续金额 all carry a Compute attribute with the same purview
            // string; changing that string on one of them leaves the other four unchanged.
            set { m活动预算 = value; }
            get { return m活动预算; }
        }
        /// <summary>
        /// 目标数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 目标数量
        {
            set { m目标数量 = value; }
            get { return m目标数量; }
        }
        /// <summary>
        /// 响应数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 响应数量
        {
            set { m响应数量 = value; }
            get { return m响应数量; }
        }
        /// <summary>
        /// 后续完成
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 后续完成
        {
            // Being an int, the footer computation over this column works on whole numbers; mixing
            // in the bool meaning from the responses view would need a type change here.
            set { m后续完成 = value; }
            get { return m后续完成; }
        }
        /// <summary>
        /// 后续金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 后续金额
        {
            set { m后续金额 = value; }
            get { return m后续金额; }
        }
        /// <summary>
        /// 色彩
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string Colour
        {
            // Read-only, hidden and never assigned within this class; its text is the value the
            // class-level colour expressions compare against, and it must be one of their nineteen
            // literals to match any of them.
            get { return mColour; }
        }
        #endregion
    }
}
