/*
 * Summary model for the finance section of a customer's business overview, keyed and ordered by
 * Code. It holds three groups of figures. The first is 预收款 for the 会员账 and 储值卡 channels, each with
 * an amount, a 返现 amount and a count. The second is two 工单应收 kinds, each with an amount, a 待分账
 * amount and a count. The third is the invoice total with its count. Amounts are decimal and
 * counts int, all starting at zero. Every property is a getter over its field, carrying only
 * ModelPropertyData and no grid-column attributes.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 针对"业务概览" -- "财务信息" 这个功能，建立的复杂视图结果
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4BusinessOverviewAdv4FinanceView", TableDescription = "客户综合信息（业务概览财务信息）视图")]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Code")]
    public class CustomerWrapup4BusinessOverviewAdv4FinanceView : EMSModelView
    {
        #region 字段变量

        /// <summary>
        /// 预收款(会员账)
        /// </summary>
        private decimal mPreGatheringBill_AccountAmount = 0;

        /// <summary>
        /// 预收款(会员账)-返现
        /// </summary>
        private decimal mPreGatheringBill_AccountAmount4Gift = 0;

        /// <summary>
        /// 预收(会员账) - 数量
        /// </summary>
        private int mPreGatheringBill_AccountCount = 0;

        /// <summary>
        /// 预收款(储值卡)
        /// </summary>
        private decimal mPreGatheringBill_CardAmount = 0;

        /// <summary>
        /// 预收款(储值卡)-返现
        /// </summary>
        private decimal mPreGatheringBill_CardAmount4Gift = 0;

        /// <summary>
        /// 预收(储值卡) - 数量
        /// </summary>
        private int mPreGatheringBill_CardCount = 0;

        /// <summary>
        /// 工单应收-零钱
        /// </summary>
        private decimal mGatheringBill_YinShou_LinQian = 0;

        /// <summary>
        /// 工单应收-零钱 待分账
        /// </summary>
        private decimal mGatheringBill_YinShou_LinQian_UnSettled = 0;

        /// <summary>
        /// 工单应收-零钱 数量
        /// </summary>
        private int mGatheringBill_YinShou_LinQian_Count = 0;

        /// <summary>
        /// 工单应收-挂账
        /// </summary>
        private decimal mGatheringBill_YinShou_JiZhang = 0;

        /// <summary>
        /// 工单应收-挂账 待分账
        /// </summary>
        private decimal mGatheringBill_YinShou_JiZhang_UnSettled = 0;

        /// <summary>
        /// 工单应收-挂账 数量
        /// </summary>
        private int mGatheringBill_YinShou_JiZhang_Count = 0;

        /// <summary>
        /// 客户发票合计
        /// </summary>
        private decimal mInvoiceBill_Amount = 0;

        /// <summary>
        /// 客户发票 数量
        /// </summary>
        private int mInvoiceBill_Count = 0;

        #endregion

        /// <summary>
        /// The parameterless constructor leaves all fourteen figures at their zero initializers.
        /// </summary>
        public CustomerWrapup4BusinessOverviewAdv4FinanceView() { }

        #region 属性实现

        /// <summary>
        /// 预收款(会员账)
        /// </summary>
        [ModelPropertyData()]
        public decimal PreGatheringBill_AccountAmount
        {
            // The 会员账 amount and its 4Gift amount are separate fields, and no sum is derived here.
            // A caller wanting both together must add them itself.
            get { return this.mPreGatheringBill_AccountAmount; }
        }

        /// <summary>
        /// 预收款(会员账)-返现
        /// </summary>
        [ModelPropertyData()]
        public decimal PreGatheringBill_AccountAmount4Gift
        {
            get { return this.mPreGatheringBill_AccountAmount4Gift; }
        }

        /// <summary>
        /// 预收(会员账) - 数量
        /// </summary>
        [ModelPropertyData()]
        public int PreGatheringBill_AccountCount
        {
            // A whole-number count, so a customer with no such bills reads 0 rather than null.
            get { return this.mPreGatheringBill_AccountCount; }
        }

        /// <summary>
        /// 预收款(储值卡)
        /// </summary>
        [ModelPropertyData()]
        public decimal PreGatheringBill_CardAmount
        {
            // The 储值卡 group mirrors the 会员账 group field for field: amount, 4Gift amount, then
            // count.
            get { return this.mPreGatheringBill_CardAmount; }
        }

        /// <summary>
        /// 预收款(储值卡)-返现
        /// </summary>
        [ModelPropertyData()]
        public decimal PreGatheringBill_CardAmount4Gift
        {
            get { return this.mPreGatheringBill_CardAmount4Gift; }
        }

        /// <summary>
        /// 预收(储值卡) - 数量
        /// </summary>
        [ModelPropertyData()]
        public int PreGatheringBill_CardCount
        {
            get { return this.mPreGatheringBill_CardCount; }
        }

        /// <summary>
        /// 工单应收-零钱
        /// </summary>
        [ModelPropertyData()]
        public decimal GatheringBill_YinShou_LinQian
        {
            // The 工单应收 figures come in parallel triples for 零钱 and 挂账: amount, UnSettled amount
            // and Count, in the same order for both.
            get { return this.mGatheringBill_YinShou_LinQian; }
        }

        /// <summary>
        /// 工单应收-零钱 待分账
        /// </summary>
        [ModelPropertyData()]
        public decimal GatheringBill_YinShou_LinQian_UnSettled
        {
            // A decimal held independently of the amount above; nothing here checks it against
            // that amount.
            get { return this.mGatheringBill_YinShou_LinQian_UnSettled; }
        }

        /// <summary>
        /// 工单应收-零钱 数量
        /// </summary>
        [ModelPropertyData()]
        public int GatheringBill_YinShou_LinQian_Count
        {
            get { return this.mGatheringBill_YinShou_LinQian_Count; }
        }

        /// <summary>
        /// 工单应收-挂账
        /// </summary>
        [ModelPropertyData()]
        public decimal GatheringBill_YinShou_JiZhang
        {
            // The 挂账 triple starts here and matches the 零钱 triple's types: decimal, decimal, int.
            get { return this.mGatheringBill_YinShou_JiZhang; }
        }

        /// <summary>
        /// 工单应收-挂账 待分账
        /// </summary>
        [ModelPropertyData()]
        public decimal GatheringBill_YinShou_JiZhang_UnSettled
        {
            get { return this.mGatheringBill_YinShou_JiZhang_UnSettled; }
        }

        /// <summary>
        /// 工单应收-挂账 数量
        /// </summary>
        [ModelPropertyData()]
        public int GatheringBill_YinShou_JiZhang_Count
        {
            get { return this.mGatheringBill_YinShou_JiZhang_Count; }
        }

        /// <summary>
        /// 客户发票合计
        /// </summary>
        [ModelPropertyData()]
        public decimal InvoiceBill_Amount
        {
            // The invoice pair has only an amount and a count, with no 4Gift or UnSettled
            // counterpart.
            get { return this.mInvoiceBill_Amount; }
        }

        /// <summary>
        /// 客户发票 数量
        /// </summary>
        [ModelPropertyData()]
        public int InvoiceBill_Count
        {
            get { return this.mInvoiceBill_Count; }
        }

        #endregion
    }
}
