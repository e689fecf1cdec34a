/*
 * Read-only row of a settlement bill whose write-off is not yet complete, mapped to
 * RSM_SettleGatheringBillExtend4UnCompleteGatheringBillsView, keyed by 结算单号 and ordered by
 * GatheringBillSys4CreateTime, a column with no property here. It has the same fields and defaults
 * as the bill-details view: strings start at String.Empty and amounts at 0.00M. No property is
 * marked EMSModelViewColumn; they carry only ModelPropertyData and the hide attributes. Each
 * getter returns its field, and no member here assigns, checks or derives a value.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 销账单（未完成销账结算单）视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_SettleGatheringBillExtend4UnCompleteGatheringBillsView", TableDescription = "销账单（未完成销账结算单）视图")]
    [EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "GatheringBillSys4CreateTime")]    
    public class SettleGatheringBillExtend4UnCompleteGatheringBillsView : EMSModelView
    {
        /// <summary>
        /// With empty-string defaults, 结算单号, 结算日期 and 结算方式 read as "" when unset, never as null.
        /// </summary>
        private String m结算单号 = String.Empty;
        private String m结算日期 = String.Empty;
        private String m结算方式 = String.Empty;

        private String m结算经手 = String.Empty;

        private String m工单委托 = String.Empty;

        private String m工单编号 = String.Empty;

        private String m工单项目 = String.Empty;

        private String m工单任务 = String.Empty;

        private String m工单联络 = String.Empty;

        private String m所属部门 = String.Empty;

        /// <summary>
        /// Amounts default to 0.00M with a scale of two, so an unset 结算金额 formats as "0.00".
        /// </summary>
        private Decimal m结算金额 = 0.00M;

        private String m已开发票 = string.Empty;

        private Decimal m已销金额 = 0.00M;

        /// <summary>
        /// 未销金额 is a stored value, not computed here as 结算金额 minus 已销金额; a row with 结算金额 500.00 and
        /// 已销金额 200.00 returns whatever 未销金额 was stored.
        /// </summary>
        private Decimal m未销金额 = 0.00M;

        /// <summary>
        /// 此次销账 starts at 0.00M like the other amounts, so an unset row shows a zero amount for
        /// this write-off.
        /// </summary>
        private Decimal m此次销账 = 0.00M;


        private String mGatheringBillDebitAccountCode = string.Empty;

        private String mGatheringBillAcc4DebitAccountName = string.Empty;

        /// <summary>
        /// Defaults to 0.00M; it is kept apart from 已销金额 and never added to it in this class.
        /// </summary>
        private Decimal mGatheringBillSettledAmountByOtherBill = 0.00M;


        /// <summary>
        /// 销账单号
        /// </summary>
        [ModelPropertyData]
        public String 结算单号
        {
            get { return this.m结算单号; }
        }

        /// <summary>
        /// 结算日期
        /// </summary>
        [ModelPropertyData]
        public String 结算日期
        {
            get { return this.m结算日期; }
        }

        /// <summary>
        /// 销账方式
        /// </summary>
        [ModelPropertyData]
        public String 结算方式
        {
            get { return this.m结算方式; }
        }

        /// <summary>
        /// 销账经手
        /// </summary>
        [ModelPropertyData]
        public String 结算经手
        {
            get { return this.m结算经手; }
        }

        /// <summary>
        /// 委托单位
        /// </summary>
        [ModelPropertyData]
        public String 工单委托
        {
            get { return this.m工单委托; }
        }

        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData]
        public String 工单编号
        {
            get { return this.m工单编号; }
        }

        /// <summary>
        /// This property has the same hide conditions as 工单项目 in the bill-details view: nine
        /// semicolon-separated version codes, and the setting PPM_JobBill_IsUseProjectName paired
        /// with "1".
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        public String 工单项目
        {
            get { return this.m工单项目; }
        }

        /// <summary>
        /// 工单任务
        /// </summary>
        [ModelPropertyData]
        public String 工单任务
        {
            get { return this.m工单任务; }
        }

        /// <summary>
        /// 工单联络
        /// </summary>
        [ModelPropertyData]
        public String 工单联络
        {
            get { return this.m工单联络; }
        }

        /// <summary>
        /// 所属部门
        /// </summary>
        [ModelPropertyData]
        public String 所属部门
        {
            get { return this.m所属部门; }
        }

        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyData]
        public Decimal 结算金额
        {
            get { return this.m结算金额; }
        }

        /// <summary>
        /// 是否已经开具发票
        /// </summary>
        [ModelPropertyData]
        public String 已开发票
        {
            get { return this.m已开发票; }
        }

        /// <summary>
        /// 已销账金额
        /// </summary>
        [ModelPropertyData]
        public Decimal 已销金额
        {
            get { return this.m已销金额; }
        }

        /// <summary>
        /// 未销账金额
        /// </summary>
        [ModelPropertyData]
        public Decimal 未销金额
        {
            get { return this.m未销金额; }
        }

        /// <summary>
        /// 本次销账金额
        /// </summary>
        [ModelPropertyData]
        public Decimal 此次销账
        {
            get { return this.m此次销账; }
        }

        /// <summary>
        /// This property is hidden with no condition and, unlike in the bill-details view, is not
        /// marked as a view column. The next two properties follow the same pattern.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String GatheringBillDebitAccountCode { get { return this.mGatheringBillDebitAccountCode; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String GatheringBillAcc4DebitAccountName { get { return this.mGatheringBillAcc4DebitAccountName; } }
 
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Decimal GatheringBillSettledAmountByOtherBill { get { return this.mGatheringBillSettledAmountByOtherBill; } }
    }
}
