/*
 * Read-only row model for the CRM_CustomerWrapup4FlowHistory4GatheringView table, keyed by 结算单号,
 * ordered by Sys4CreateTime descending and paged 50 rows at a time. Each column is a private field
 * with an initializer, exposed through a property tagged ModelPropertyData and EMSModelViewColumn
 * with its width. The class attributes attach display rules as expressions over those property
 * names. Renaming a property therefore means updating every expression that brackets it.
 */
using System;
using Wellario.EMS.Models;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4GatheringView", TableDescription = "客户结算记录")]
    [EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '现金收款' ", ColorName = "Black")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '应收记账' ", ColorName = "Firebrick")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '扣减预存' ", ColorName = "Blue")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '扣减储值' ", ColorName = "Purple")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '临时欠款' ", ColorName = "Salmon")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '优惠抵扣' ", ColorName = "CadetBlue")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '云端交易' ", ColorName = "ForestGreen")]
    [EMSModelViewTable4FormatCondition4ForeColor(ColumnName = "结算方式", Expression = " [结算方式] = '集市交易' ", ColorName = "ForestGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [结算金额] < 0 ", ColorName = "Red")]
    [Serializable()]
    public class CustomerWrapup4FlowHistory4GatheringView : EMSModelView
    {
        public CustomerWrapup4FlowHistory4GatheringView()
            : base()
        { }

        string m结算单号 = string.Empty;
        // new DateTime() is DateTime.MinValue, which 业务日期 reports until the field is written.
        DateTime m业务日期 = new DateTime();
        String m结算方式 = string.Empty;
        String m结余信息 = string.Empty;
        // The 0.00M literal carries scale 2, so an amount left at its initial value formats as
        // 0.00 rather than 0.
        decimal m结算金额 = 0.00M;
        String m结算科目 = string.Empty;
        String m支付方式 = string.Empty;
        decimal m销账金额 = 0.00M;
        decimal m未销金额 = 0.00M;
        String m已开发票 = string.Empty;
        String m票据信息 = string.Empty;
        String m经手 = string.Empty;
        String m审核 = string.Empty;
        String m审核时间 = string.Empty;
        String m说明备注 = string.Empty;

        // This property is named by KeyColumnName in the class attributes, so the key string and
        // this property name must stay identical.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 结算单号 { get { return m结算单号; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期 { get { return m业务日期; } }

        [ModelPropertyData, EMSModelViewColumn2Align4Middle, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 结算方式 { get { return m结算方式; } }

        // 结算金额, 结余信息, 销账金额 and 未销金额 carry EMSModelViewColumn2Hidden4Purview with
        // ZZZ_Secret_Finance. The three decimal columns also carry EMSModelViewColumn2Compute tied
        // to ZZZ_Secret_GridFooter, but the string column 结余信息 does not.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 结算金额 { get { return m结算金额; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public String 结算科目 { get { return m结算科目; } }

        // 支付方式 and 结余信息 are the only properties in this class with setters; the rest expose their
        // fields read-only. 支付方式 also names Wellario.EMS.Models.BDC.EnumItem as its translate
        // type.
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80), EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public String 支付方式 { get { return m支付方式; } set { m支付方式 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public String 结余信息 { get { return m结余信息; } set { m结余信息 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 销账金额 { get { return m销账金额; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 未销金额 { get { return m未销金额; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Align4Middle]
        public String 已开发票 { get { return m已开发票; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 票据信息 { get { return m票据信息; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 经手 { get { return m经手; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 审核 { get { return m审核; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 审核时间 { get { return m审核时间; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 说明备注 { get { return m说明备注; } }

    }
}
