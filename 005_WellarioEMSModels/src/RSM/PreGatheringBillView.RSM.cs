/*
 * Describes a read-only, paged grid view over the RSM_PreGatheringBillView table. Class attributes
 * map it to that table, make 预存单号 the key column, order rows by Sys4CreateTime descending, group
 * the columns into three display bands (基础, 预存, 其他) and set row formatting rules. Each private
 * field holds one column value with a non-null default, and each [ModelPropertyData] property only
 * returns its field, so no member of the class changes a value after construction. Attributes on
 * the properties set column width, default visibility, forced transfer to the client, hiding by
 * version or purview, footer computation and translation through another model type.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;


namespace Wellario.EMS.Models.RSM
{
    /// <summary>预存记录</summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_PreGatheringBillView", TableDescription = "预存记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "预存单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging =true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new[] { "连锁门店", "预存单号", "业务日期", "客户编号", "客户名称", "预存前分组", "预存后分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "预存", BandColumns = new[] { "交易方式", "预存金额", "实收金额","赠送金额","入账科目","支付方式","手续费用","已开发票","票据信息", "储值积分" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new[] { "详细说明", "客方经手", "联系电话", "绩效员工", "单据结算时间", "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [预存金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [赠送金额] < 0 ", ColorName = "Red")]
    public class PreGatheringBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region 属性

        // Every string field starts as string.Empty rather than null, so reading a column that was
        // never filled gives an empty string. No setter or method in the class writes these
        // fields, so any other value must come from outside its own members. The 连锁门店 property
        // translates its value through the GSS.Shop model type.
        private string m连锁门店 = string.Empty;
        // Holds the value of the column named by KeyColumnName on the class attribute. Its
        // property is marked ColumnForceBringToClient, so the value goes to the client even when
        // the column is not displayed.
        private string m预存单号 = string.Empty;
        // The business date is kept as text, not as a DateTime. The class does no parsing or
        // formatting, so the grid shows whatever string the field holds.
        private string m业务日期 = string.Empty;
        private string m交易方式 = string.Empty;
        // The 客户编号 property is hidden by default (ColumnShowInDefault = false) but still forced to
        // the client, so the value is present even though no column shows it.
        private string m客户编号 = string.Empty;
        // The property hides this column for the ZZZ_Secret_Customer purview.
        private string m客户名称 = string.Empty;
        // The before and after groups both sit in the 基础 band. Only the 预存后分组 property carries a
        // version-based hide rule.
        private string m预存前分组 = string.Empty;
        private string m预存后分组 = string.Empty;
        private string m客方经手 = string.Empty;
        // The property hides the phone column for the ZZZ_Secret_CustomerPhone purview, separately
        // from the customer-name rule.
        private string m联系电话 = string.Empty;
        private string m入账科目 = string.Empty;
        // Amounts are decimal with a scale-two zero default. Decimal keeps its scale, so an unset
        // 0.00M formats as "0.00". The class format rules paint a row red when 预存金额, 实收金额 or 赠送金额
        // is below zero. For example, -50.00 in any one of them colours the row, while the default
        // 0.00 does not, because each test is strictly < 0.
        private decimal m实收金额 = 0.00M;
        private decimal m赠送金额 = 0.00M;
        private decimal m预存金额 = 0.00M;
        // The 支付方式 property translates its stored value through the BDC.EnumItem model type before
        // display.
        private string m支付方式 = string.Empty;
        // The fee property is footer-computed under the ZZZ_Secret_GridFooter purview and is also
        // hidden for its listed version strings.
        private decimal m手续费用 = 0.00M;
        private string m已开发票 = string.Empty;
        private string m票据信息 = string.Empty;
        // Points are Int64 with a default of 0. The property is footer-computed and hidden for the
        // listed version strings.
        private Int64 m储值积分 = 0;
        private string m绩效员工 = string.Empty;
        // Settlement time is text and is not shown by default.
        private string m单据结算时间 = string.Empty;
        private string m经手 = string.Empty;
        // An empty 审核, which is the default, matches the class rule IsNullOrEmpty([审核])=True, so
        // such rows are drawn in bold. Once the field holds any non-empty text, the bold no longer
        // applies. This property and the 审核时间 property are always sent to the client.
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // Print count is Int64 with a default of 0, and its column is not shown by default.
        private Int64 m打印次数 = 0;
        private string m说明备注 = string.Empty;
        // The 出纳对账 property is hidden for a longer list of version strings than any other column
        // in this view.
        private string m出纳对账 = string.Empty;
        private string m详细说明 = string.Empty;

        // This field has no Chinese column name and is listed in no band. Its property carries
        // EMSModelViewColumn2Hidden, so it is mapped as data but never displayed. It defaults to
        // 0.
        private Int32 mSys4CorporateStatus = 0;

        #endregion 属性

        #region 构造

        /// <summary>预存记录 构造函数</summary>
        public PreGatheringBillView() : base()
        {
        }

        #endregion 构造

        #region 属性访问

        /// <summary>[String] 连锁门店</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>[String] 预存单号</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 预存单号 { get { return m预存单号; } }

        /// <summary>[String] 业务日期</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return m业务日期; } }

        /// <summary>[String] 交易方式</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public string 交易方式 { get { return m交易方式; } }

        /// <summary>[String] 客户编号</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public string 客户编号 { get { return m客户编号; } }

        /// <summary>[String] 客户名称</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } }

        /// <summary>[String] 预存前分组</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 预存前分组 { get { return m预存前分组; } }

        /// <summary>[String] 预存后分组</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 预存后分组 { get { return m预存后分组; } }

        /// <summary>[String] 客方经手</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客方经手 { get { return m客方经手; } }

        /// <summary>[String] 联系电话</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联系电话 { get { return m联系电话; } }

        /// <summary>[String] 入账科目</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 入账科目 { get { return m入账科目; } }

        /// <summary>[decimal] 实收金额</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收金额 { get { return m实收金额; } }

        /// <summary>[decimal] 赠送金额</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 赠送金额 { get { return m赠送金额; } }

        /// <summary>[decimal] 预存金额</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 预存金额 { get { return m预存金额; } }

        /// <summary>[String] 支付方式</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式 { get { return m支付方式; } }

        /// <summary>[decimal] 手续费用</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public decimal 手续费用 { get { return m手续费用; } }

        /// <summary>[String] 已开发票</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已开发票 { get { return m已开发票; } }

        /// <summary>[String] 票据信息</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息 { get { return m票据信息; } }

        /// <summary>[Int64] 储值积分</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Int64 储值积分 { get { return m储值积分; } }

        /// <summary>[String] 绩效员工</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 绩效员工 { get { return m绩效员工; } }

        /// <summary>[String] 单据结算时间</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public string 单据结算时间 { get { return m单据结算时间; } }

        /// <summary>[String] 经手</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手 { get { return m经手; } }

        /// <summary>[String] 审核</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核 { get { return m审核; } }

        /// <summary>[String] 审核时间</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130,ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }

        /// <summary>[Int64] 打印次数</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public Int64 打印次数 { get { return m打印次数; } }

        /// <summary>[String] 说明备注</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }

        /// <summary>[String] 出纳对账</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账 { get { return m出纳对账; } }

        /// <summary>[String] 详细说明</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 详细说明 { get { return m详细说明; } }

        /// <summary>[Int32] 集团状态</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Int32 Sys4CorporateStatus { get { return mSys4CorporateStatus; } }

        #endregion 属性访问
    }
}
