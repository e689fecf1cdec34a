/*
 * Defines a read-only row shape for a project settlement-record view bound to the table named in
 * ModelData, read without locks and with paging enabled. The class attributes set 结算单号 as the key,
 * order rows by "Sys4CreateTime DESC", group columns into seven ordered bands, and attach row
 * formatting: bold text when 审核 is empty, a text color per 结算方式 value, and a red background when
 * 结算金额 is negative. Each private field backs one public property that carries column width,
 * visibility and translation attributes. There is no shared state and no required call order.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    ///     结算记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_GatheringBillSERIES490ProjectXView",
        TableDescription = "结算记录（项目）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础",
        BandColumns = new[] { "连锁门店", "结算单号", "业务日期", "客户编号", "客户名称", "客户分组", "客方经手", "客户电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "项目", BandColumns = new[] { "参与A方", "项目类型" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "结算", BandColumns = new[] { "结算方式", "结算金额", "回款金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "扩展",
        BandColumns = new[] { "结算科目", "支付方式", "手续费用", "结余信息", "未销金额", "已销金额", "信誉账期", "支付时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new[] { "销售负责", "服务负责", "已开发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "工单",
        BandColumns = new[] { "工单编号", "工单项目", "工单任务", "工单实收", "接待人员", "业绩人员", "委托时间", "工单审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "其他",
        BandColumns = new[] { "经手", "审核", "审核时间", "打印次数", "独立核算", "出纳对账", "说明备注" })]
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
    public class GatheringBillSERIES490ProjectXView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Store value kept as text; its column is translated against the Shop type and is hidden
        // under the "V-*" version pattern.
        private string m连锁门店 = string.Empty;
        // Key column named by KeyColumnName on the class; its column is forced to the client along
        // with 客户编号, 经手, 审核, 审核时间 and 说明备注.
        private string m结算单号 = string.Empty;
        // Business date is held as a string rather than a DateTime, so an unset row shows an empty
        // cell instead of a default date.
        private string m业务日期 = string.Empty;
        private string m工单编号 = string.Empty;
        // Customer code column is not shown by default but is still forced to the client, so it
        // travels with each row while hidden.
        private string m客户编号 = string.Empty;
        // Customer name is hidden only by the ZZZ_Secret_Customer purview and sits in the 基础 band
        // at width 200.
        private string m客户名称 = string.Empty;
        // Phone column carries two independent hide rules, the ZZZ_Secret_CustomerPhone purview
        // and the CRM_Customer_IsUsePrivatization flag compared with "0", in addition to being off
        // by default.
        private string m客户电话 = string.Empty;
        // 参与A方 and 项目类型 share the same version list and the same flag rule with value "1", and
        // together make up the 项目 band, so changing one rule usually means changing both.
        private string m参与A方 = string.Empty;
        private string m项目类型 = string.Empty;
        // Group code is translated through CustomerGroupSpec, so the field holds the code and the
        // grid shows the translated text.
        private string m客户分组 = string.Empty;
        private string m销售负责 = string.Empty;
        private string m服务负责 = string.Empty;
        private string m工单项目 = string.Empty;
        private string m工单任务 = string.Empty;
        // The 0.00M initializer carries scale 2, so an untouched value prints as "0.00" rather
        // than "0".
        private decimal m工单实收 = 0.00M;
        private string m客方经手 = string.Empty;
        // Drives the class-level background rule " [结算金额] < 0 ": a value of -50.00 turns the row
        // red, while 0.00 and any positive value do not.
        private decimal m结算金额 = 0.00M;
        private decimal m回款金额 = 0.00M;
        // Matched by exact text against eight foreground rules; for example '应收记账' gives Firebrick
        // and '扣减储值' gives Purple, '云端交易' and '集市交易' share ForestGreen, and any other text,
        // including the empty default, matches none.
        private string m结算方式 = string.Empty;
        private string m结算科目 = string.Empty;
        private string m支付方式 = string.Empty;
        // Fee column has the longest version hide list of any column; it is the nine-entry list
        // used by 工单项目 and 出纳对账 plus "3-1".
        private decimal m手续费用 = 0.00M;
        // Balance text is a string yet its column is right-aligned like the numeric columns beside
        // it.
        private string m结余信息 = string.Empty;
        // 已销金额 and 未销金额 are two of the six decimal columns, and every decimal column carries the
        // same Compute attribute gated by ZZZ_Secret_GridFooter.
        private decimal m已销金额 = 0.00M;
        private decimal m未销金额 = 0.00M;
        // Credit term is stored as text, middle-aligned, and hidden by default.
        private string m信誉账期 = string.Empty;
        private string m支付时间 = string.Empty;
        // Invoice state is a string, not a bool, so its cell shows whatever text the row holds.
        private string m已开发票 = string.Empty;
        private string m票据信息 = string.Empty;
        // Receptionist column has no hide rule; 业绩人员 beside it uses the six-entry version list
        // shared with 销售负责 and 独立核算.
        private string m接待人员 = string.Empty;
        private string m委托时间 = string.Empty;
        private string m业绩人员 = string.Empty;
        // The only bool column; its false default means a row with no value reads as not approved.
        private bool m工单审核 = false;
        private string m经手 = string.Empty;
        // Empty by default, so a fresh row satisfies IsNullOrEmpty([审核])=True and is drawn in bold
        // until an approver name is present.
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // Unlike the other columns, 最后更新 is listed in none of the class's band arrays and is not
        // shown by default.
        private string m最后更新 = string.Empty;
        // Print count uses long and starts at 0.
        private long m打印次数 = 0;
        // Hidden by the IAS attribute and by the six-entry version list shared with 销售负责 and 业绩人员.
        private string m独立核算 = string.Empty;
        // Cashier reconciliation text is hidden by the nine-entry version list also used by 工单项目.
        private string m出纳对账 = string.Empty;
        // Remarks column is forced to the client and is the last column of the 其他 band.
        private string m说明备注 = string.Empty;

        private string mChargeUserCode = string.Empty;
        private string mSys4LastUpdateUserCode = string.Empty;
        // Status stays 0 unless set, and its column is marked hidden.
        private int mSys4CorporateStatus = 0;
        // Backs ExtStringC, a hidden column that appears in no band.
        private string mExtStringC = string.Empty;
        // Backs OLZFPaymentGate, a hidden column that appears in no band.
        private string mOLZFPaymentGate = string.Empty;

        // Does no work: every field already has an initializer, so a new instance reads as empty
        // strings, zero amounts, false and a print count of 0.
        public GatheringBillSERIES490ProjectXView()
        {
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 => m连锁门店;

        /// <summary>
        ///     结算单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 结算单号 => m结算单号;

        /// <summary>
        ///     业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 => m业务日期;

        /// <summary>
        /// 客户代码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public string 客户编号 => m客户编号;

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 => m客户名称;
        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 客户分组 => m客户分组;

        /// <summary>
        /// 客户代办
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客方经手 => m客方经手;

        /// <summary>
        /// 客户电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        public string 客户电话 => m客户电话;

        /// <summary>
        /// 参与A方
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBillView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与A方 => m参与A方;

        /// <summary>
        /// 项目类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBillView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 项目类型 => m项目类型;

        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 结算方式 => m结算方式;

        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结算金额 => m结算金额;

        /// <summary>
        /// 回款金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 回款金额 => m回款金额;

        /// <summary>
        ///     结算科目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 结算科目 => m结算科目;

        /// <summary>
        ///     支付方式
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 支付方式 => m支付方式;

        /// <summary>
        ///     手续费金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-1;3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 手续费用 => m手续费用;
        /// <summary>
        /// 结余信息
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Align4Right]
        public string 结余信息 => m结余信息;

        /// <summary>
        /// 未销预存
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未销金额 => m未销金额;

        /// <summary>
        /// 已销金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已销金额 => m已销金额;

        /// <summary>
        /// 信誉账期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 信誉账期 => m信誉账期;
        /// <summary>
        /// 支付时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public string 支付时间 => m支付时间;
        /// <summary>
        /// 销售负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责 => m销售负责;

        /// <summary>
        /// 服务负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务负责 => m服务负责;

        /// <summary>
        /// 已开发票
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已开发票 => m已开发票;

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息 => m票据信息;

        /// <summary>
        ///     工单编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 => m工单编号;

        /// <summary>
        /// 工单项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 工单项目 => m工单项目;

        /// <summary>
        ///     工单任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单任务 => m工单任务;

        /// <summary>
        /// 工单实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            // Unlike every other column, 工单实收 has a setter as well as a getter, so its value can
            // change after the row is built.
            get => m工单实收;
            // Stores the value with no range check, so a negative amount is kept as given and
            // counts toward the footer Compute total.
            set => m工单实收 = value;
        }

        /// <summary>
        /// 接待人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 接待人员 => m接待人员;

        /// <summary>
        /// 业绩人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 业绩人员 => m业绩人员;

        /// <summary>
        /// 委托时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间 => m委托时间;

        /// <summary>
        /// 工单审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 工单审核 => m工单审核;
        /// <summary>
        ///     经手人
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 经手 => m经手;

        /// <summary>
        ///     审核人
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核 => m审核;

        /// <summary>
        ///     审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 => m审核时间;

        /// <summary>
        ///     最后更新
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 最后更新 => m最后更新;

        /// <summary>
        ///     打印次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public long 打印次数 => m打印次数;

        /// <summary>
        ///     IAS
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4IAS]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 独立核算 => m独立核算;

        /// <summary>
        ///     出纳对账
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账 => m出纳对账;

        /// <summary>
        ///     说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 => m说明备注;

        // Hidden column that exposes the status field; it appears in no band array.
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus => mSys4CorporateStatus;

        // Hidden column that returns the field as stored, empty by default.
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string ExtStringC => mExtStringC;

        // Hidden column that returns the payment gate text, empty unless set.
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string OLZFPaymentGate => mOLZFPaymentGate;
    }
}
