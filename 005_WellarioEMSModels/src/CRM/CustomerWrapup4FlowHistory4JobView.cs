/*
 * Read-only row model for CRM_CustomerWrapup4FlowHistory4JobView, keyed by 工单编号, ordered by
 * Sys4CreateTime descending and paged 50 rows at a time. It follows the same
 * field-plus-attributed-property pattern as the settlement view, but more of its columns carry
 * visibility conditions. These conditions are version lists, a MuZi code, and separate purview
 * strings for finance, customer and customer phone columns. Every property is getter-only, so
 * nothing in the class writes its fields after initialization.
 */
using System;
using Wellario.EMS.Models;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4JobView", TableDescription = "客户工单记录")]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "Red")]
    [Serializable()]
    public class CustomerWrapup4FlowHistory4JobView : EMSModelView
    {
        public CustomerWrapup4FlowHistory4JobView()
            : base()
        { }

        string m工单编号 = string.Empty;
        String m任务 = string.Empty;
        String m项目 = string.Empty;
        String m工单类型 = string.Empty;
        String m特征标签 = string.Empty;
        String m联系人员 = string.Empty;
        String m联系电话 = string.Empty;
        /// <summary>
        /// 委托时间 is the only DateTime column here and starts as DateTime.MinValue, whereas 审核时间 is
        /// held as a string field.
        /// </summary>
        DateTime m委托时间 = new DateTime();
        /// <summary>
        /// 实售, 抹零, 实收, 已结 and 未结 are decimals starting at 0.00M. No member here computes one from
        /// another; each getter returns its field as stored.
        /// </summary>
        decimal m实售 = 0.00M;
        decimal m抹零 = 0.00M;
        decimal m实收 = 0.00M;
        decimal m已结 = 0.00M;
        decimal m未结 = 0.00M;
        String m接待人员 = string.Empty;
        String m业绩人员 = string.Empty;
        String m经手 = string.Empty;
        String m审核 = string.Empty;
        String m审核时间 = string.Empty;
        String m说明备注 = string.Empty;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return m工单编号; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 任务 { get { return m任务; } }

        /// <summary>
        /// 项目 carries two hide conditions: the nine-entry version list, and the MuZi code
        /// PPM_JobBill_IsUseProjectName with value "1". 特征标签 repeats the same nine-entry list
        /// without the MuZi condition.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 150), EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"), EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        public String 项目 { get { return m项目; } }

        /// <summary>
        /// 工单类型, 联系人员 and 联系电话 use the shorter list 3-*;5-*;V-* instead of enumerated entries.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80), EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*"), EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public String 工单类型 { get { return m工单类型; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80), EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public String 特征标签 { get { return m特征标签; } }

        /// <summary>
        /// 联系人员 and 联系电话 are each tied to a different purview string, ZZZ_Secret_Customer and
        /// ZZZ_Secret_CustomerPhone respectively.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80), EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 联系人员 { get { return m联系人员; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 120), EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public String 联系电话 { get { return m联系电话; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 委托时间 { get { return m委托时间; } }

        /// <summary>
        /// All five money columns share the same two purview attributes: footer compute under
        /// ZZZ_Secret_GridFooter and hiding under ZZZ_Secret_Finance. 抹零 differs only in its
        /// narrower width of 60.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 实售 { get { return m实售; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 60), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 抹零 { get { return m抹零; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 实收 { get { return m实收; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 已结 { get { return m已结; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 85), EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter"), EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 未结 { get { return m未结; } }

        /// <summary>
        /// 接待人员 and 业绩人员 share a six-entry version list. It is a subset of the nine-entry list on
        /// 项目, leaving out 3-3, 5-3 and V-3.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 65), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 接待人员 { get { return m接待人员; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 65), EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 业绩人员 { get { return m业绩人员; } }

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
