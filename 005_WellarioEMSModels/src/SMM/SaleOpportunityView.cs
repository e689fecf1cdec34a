/*
 * Describes one read-only row of the sales opportunity record view. The class attributes name the
 * SMM_SaleOpportunityView table, use the hidden Code column as the key, sort newest first by 登记时间
 * with paging, and lay out four bands. Row background comes from twenty colour rules: nineteen
 * compare the hidden Colour column with a colour name and paint that colour, and one paints
 * LightGreen when 机会状态 is 成功. Every property is getter-only, and the band lists and rule
 * expressions name properties as strings, so they must follow any rename.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 当前对象是：销售机会记录。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityView",
        TableDescription = "销售机会记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "连锁门店", "机会客户", "联系人员", "联系电话", "负责人员", "机会状态", "机会主题", "预计金额", "预计签单" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "阶段信息", BandColumns = new string[] { "当前阶段", "成交机率", "阶段停留", "无沟通天数", "无有效沟通", "阶段备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "竞争信息", BandColumns = new string[] { "竞争对手", "竞争能力", "竞争说明" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多信息", BandColumns = new string[] { "机会类型", "机会来源", "提供人员", "报价次数", "转工单数", "登记时间" })]
    #region EMSModelView4FormatCondition4BackColor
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
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[机会状态] = '成功'", ColorName = "LightGreen")]
    #endregion
    public class SaleOpportunityView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {
        #region 字段
        private string m连锁门店 = string.Empty;
        private string m机会客户 = string.Empty;
        private string m联系人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m负责人员 = string.Empty;
        private string m机会状态 = string.Empty;
        private string m机会主题 = string.Empty;
        // Defaults to 0.00m; the int fields below all default to 0.
        private decimal m预计金额 = 0.00m;
        private string m预计签单 = string.Empty;
        private string m当前阶段 = string.Empty;
        private int m成交机率 = 0;
        private int m阶段停留 = 0;
        private int m无有效沟通 = 0;
        private int m无沟通天数 = 0;
        private string m阶段备注 = string.Empty;
        private string m竞争对手 = string.Empty;
        private int m竞争能力 = 0;
        private string m竞争说明 = string.Empty;
        private string m机会类型 = string.Empty;
        private string m机会来源 = string.Empty;
        private string m提供人员 = string.Empty;
        private int m报价次数 = 0;
        private int m转工单数 = 0;
        // default(DateTime) is DateTime.MinValue, so an unfilled 登记时间 shows the minimum date
        // rather than a blank and sorts last under the DESC order.
        private DateTime m登记时间 = default(DateTime);
        // Code and Colour back hidden columns: Code is the view's key and Colour is the value the
        // background rules test.
        private string mCode = string.Empty;
        private string mColour = string.Empty;
        #endregion
        #region 属性
        // Carries the same Shop translation and V-* version hide as the store column of the price
        // bill view.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 机会客户 { get { return m机会客户; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 联系人员 { get { return m联系人员; } }

        // The only column in this view tagged for purview hiding; the customer and contact names
        // carry no such tag.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联系电话 { get { return m联系电话; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 负责人员 { get { return m负责人员; } }

        // Flagged ColumnForceBringToClient; the value 成功 here is what the LightGreen background
        // rule tests.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public string 机会状态 { get { return m机会状态; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 机会主题 { get { return m机会主题; } }

        // Footer compute tag with no ComputeSytle, unlike the AVG and MAX columns below.
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 预计金额 { get { return m预计金额; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 预计签单 { get { return m预计签单; } }

        // Translated through EnumItem, as are 竞争对手, 机会类型 and 机会来源.
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 当前阶段 { get { return m当前阶段; } }

        // Tagged for an AVG footer, e.g. rows of 20, 50 and 80 give 50.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 成交机率 { get { return m成交机率; } }

        // This and the next two int columns use MAX, so their footer shows the largest value, e.g.
        // rows of 3, 12 and 7 give 12.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "MAX", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 阶段停留 { get { return m阶段停留; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "MAX", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 无有效沟通 { get { return m无有效沟通; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "MAX", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 无沟通天数 { get { return m无沟通天数; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 阶段备注 { get { return m阶段备注; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争对手 { get { return m竞争对手; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 竞争能力 { get { return m竞争能力; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争说明 { get { return m竞争说明; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会类型 { get { return m机会类型; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会来源 { get { return m机会来源; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 提供人员 { get { return m提供人员; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 报价次数 { get { return m报价次数; } }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 转工单数 { get { return m转工单数; } }

        // Drives the class sort 登记时间 DESC, so the most recently registered opportunity comes
        // first.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记时间 { get { return m登记时间; } }

        // Key column named by KeyColumnName on the class; tagged hidden, so it identifies rows
        // without being displayed.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        public string Code { get { return mCode; } }

        // Matches a background rule only when it equals one of the nineteen colour names exactly,
        // such as 'DarkRed'; any other value, including the default empty string, leaves only the
        // 成功 rule able to colour the row.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        public string Colour { get { return mColour; } }
        #endregion
    }
}
