/*
 * Describes a read-only, paged grid view over the RSM_RefundmentBillView table, with 退款单号 as the
 * key column and rows ordered by Sys4CreateTime descending. Unlike the prepayment view, it
 * declares no column bands and only one format rule, which draws rows in bold when 审核 is empty.
 * Column values live in private fields with non-null defaults and are exposed through getter-only
 * [ModelPropertyData] properties. The attributes on those properties control width, default
 * visibility, forced transfer to the client, version and purview hiding, footer computation and
 * translation.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;


namespace Wellario.EMS.Models.RSM
{
    /// <summary>退款记录</summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_RefundmentBillView", TableDescription = "退款记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "退款单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging =true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class RefundmentBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region 属性

        /// <summary>
        /// String fields default to string.Empty, so an unfilled column reads as an empty string,
        /// not null. The 连锁门店 property is hidden for its version string and translated through the
        /// GSS.Shop model type.
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// Holds the value of the key column named on the class attribute. Its property forces the
        /// value to the client.
        /// </summary>
        private string m退款单号 = string.Empty;
        /// <summary>
        /// The business date is plain text, and the class neither parses nor formats it.
        /// </summary>
        private string m业务日期 = string.Empty;
        private string m交易方式 = string.Empty;
        /// <summary>
        /// The customer code is hidden by default but still forced to the client.
        /// </summary>
        private string m客户编号 = string.Empty;
        /// <summary>
        /// The property hides the name for the ZZZ_Secret_Customer purview.
        /// </summary>
        private string m客户名称 = string.Empty;
        /// <summary>
        /// This view has a single group column, where the prepayment view has separate before and
        /// after groups.
        /// </summary>
        private string m客户分组 = string.Empty;
        private string m客方经手 = string.Empty;
        private string m出账科目 = string.Empty;
        /// <summary>
        /// The refund amount is a footer-computed decimal with a 0.00M default. The class declares
        /// no red-background rule, so a negative amount is not coloured here.
        /// </summary>
        private decimal m退款金额 = 0.00M;
        /// <summary>
        /// The payment method is translated through the BDC.EnumItem model type.
        /// </summary>
        private string m支付方式 = string.Empty;
        private decimal m手续费用 = 0.00M;
        /// <summary>
        /// Points are Int64 and default to 0. The property is footer-computed and hidden for its
        /// listed version strings.
        /// </summary>
        private Int64 m储值积分 = 0;
        private string m已开发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m经手 = string.Empty;
        /// <summary>
        /// The default empty value matches IsNullOrEmpty([审核])=True, so rows without a reviewer are
        /// drawn in bold until this field holds text. Both 审核 and 审核时间 are forced to the client.
        /// </summary>
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        /// <summary>
        /// Print count is Int64 with a default of 0 and is not shown by default.
        /// </summary>
        private Int64 m打印次数 = 0;
        /// <summary>
        /// The 详细说明 property is forced to the client but hidden by default, so the value is sent
        /// without a visible column.
        /// </summary>
        private string m详细说明 = string.Empty;
        private string m说明备注 = string.Empty;

        private DateTime mSys4CreateTime = default(DateTime);
        private String mChargeUserCode = string.Empty;
        private String mCheckUserCode = string.Empty;
        private String mSys4LastUpdateUserCode = string.Empty;
        private Boolean mIsChecked = false;
        private String mCreditAccountCode = string.Empty;
        private String mCustomerCode = string.Empty;

        /// <summary>
        /// Has no Chinese column name. Its property is marked EMSModelViewColumn2Hidden, so the
        /// value is mapped but never shown. It defaults to 0.
        /// </summary>
        private Int32 mSys4CorporateStatus = 0;

        #endregion 属性

        #region 构造

        /// <summary>退款记录 构造函数</summary>
        public RefundmentBillView() : base()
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

        /// <summary>[String] 退款单号</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 退款单号 { get { return m退款单号; } }

        /// <summary>[String] 业务日期</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return m业务日期; } }

        /// <summary>[String] 交易方式</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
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

        /// <summary>[String] 客户分组</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户分组 { get { return m客户分组; } }

        /// <summary>[String] 客方经手</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客方经手 { get { return m客方经手; } }

        /// <summary>[String] 出账科目</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 出账科目 { get { return m出账科目; } }

        /// <summary>[decimal] 退款金额</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 退款金额 { get { return m退款金额; } }

        /// <summary>[String] 支付方式</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式 { get { return m支付方式; } }

        /// <summary>[Int64] 储值积分</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public Int64 储值积分 { get { return m储值积分; } }

        /// <summary>[String] 已开发票</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已开发票 { get { return m已开发票; } }

        /// <summary>[String] 票据信息</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息 { get { return m票据信息; } }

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
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }

        /// <summary>[Int64] 打印次数</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public Int64 打印次数 { get { return m打印次数; } }

        /// <summary>[String] 详细说明</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true, ColumnShowInDefault = false)]
        public string 详细说明 { get { return m详细说明; } }

        /// <summary>[String] 说明备注</summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }

        /// <summary>[Int32] 集团状态</summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Int32 Sys4CorporateStatus { get { return mSys4CorporateStatus; } }

        #endregion 属性访问
    }
}
