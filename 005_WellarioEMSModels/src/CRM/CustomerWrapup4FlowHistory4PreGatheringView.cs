/*
 * Read-only row model for CRM_CustomerWrapup4FlowHistory4PreGatheringView, keyed by 预存单号, ordered
 * by Sys4CreateTime descending and paged 50 rows at a time. Its fields are exposed through
 * getter-only properties. Its class attributes bold rows with an empty 审核 and paint a row red when
 * any of three amounts is negative.
 */
using System;
using Wellario.EMS.Models;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4PreGatheringView", TableDescription = "客户预存记录")]
    [EMSModelViewTable(KeyColumnName = "预存单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [预存金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [赠送金额] < 0 ", ColorName = "Red")]
    [Serializable()]
    public class CustomerWrapup4FlowHistory4PreGatheringView : EMSModelView
    {
        public CustomerWrapup4FlowHistory4PreGatheringView()
            : base()
        { }

        /// <summary>
        /// Fields start at string.Empty, 0.00M and DateTime.MinValue, so a row whose 审核 is never
        /// set matches the bold rule.
        /// </summary>
        string m预存单号 = string.Empty;
        DateTime m业务日期 = new DateTime();
        String m交易方式 = string.Empty;
        decimal m实收金额 = 0.00M;
        decimal m赠送金额 = 0.00M;
        decimal m预收金额 = 0.00M;
        String m支付方式 = string.Empty;
        String m已开发票 = string.Empty;
        String m票据信息 = string.Empty;
        String m预存前分组 = string.Empty;
        String m预存后分组 = string.Empty;
        String m经手 = string.Empty;
        String m审核 = string.Empty;
        String m审核时间 = string.Empty;
        String m说明备注 = string.Empty;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 预存单号 { get { return m预存单号; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期 { get { return m业务日期; } }

        /// <summary>
        /// 交易方式 uses the version list 5-*;V-*, which is shorter than the six-entry list on 预存后分组.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80), EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public String 交易方式 { get { return m交易方式; } }

        /// <summary>
        /// 实收金额, 赠送金额 and 预存金额 share the footer compute and finance hide attributes.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 实收金额 { get { return m实收金额; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 赠送金额 { get { return m赠送金额; } }

        /// <summary>
        /// This getter reads m预收金额, whose name differs from the property. The red rule in the class
        /// attributes brackets the property name 预存金额, so only this getter ties the two names
        /// together.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 预存金额 { get { return m预收金额; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80), EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public String 支付方式 { get { return m支付方式; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Align4Middle]
        public String 已开发票 { get { return m已开发票; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 票据信息 { get { return m票据信息; } }

        /// <summary>
        /// 预存前分组 carries no hide condition, whereas 预存后分组 below carries a six-entry version list.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 预存前分组 { get { return m预存前分组; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 预存后分组 { get { return m预存后分组; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 经手 { get { return m经手; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 审核 { get { return m审核; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 审核时间 { get { return m审核时间; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 说明备注 { get { return m说明备注; } }

    }
}
