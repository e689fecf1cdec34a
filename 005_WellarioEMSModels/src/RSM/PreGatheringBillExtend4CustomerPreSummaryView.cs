/*
 * Read-only per-customer pre-deposit summary row from
 * RSM_PreGatheringBillExtend4CustomerPreSummaryView, keyed by 客户编号 and sorted newest first on
 * 最后预存审核时间. It mirrors the card summary view, with 预存次数 in place of 储值次数, but its properties carry
 * only ModelPropertyData and no EMSModelViewColumn marker.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 客户预存储值扩展
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_PreGatheringBillExtend4CustomerPreSummaryView", TableDescription = "客户预存储值扩展")]
    [EMSModelViewTable(KeyColumnName = "客户编号", OrderByString = "最后预存审核时间 DESC")]
    public class PreGatheringBillExtend4CustomerPreSummaryView : EMSModelView
    { 
        private String m连锁门店;
        private String m客户编号;
        private Decimal m预存余额;
        /// <summary>
        /// The count is kept as Int64, matching 储值次数 in the card summary view.
        /// </summary>
        private Int64 m预存次数;
        /// <summary>
        /// The audit and deduction times are strings, and nothing in this class parses them.
        /// </summary>
        private String m最后预存审核时间;
        private String m最后扣减登记时间;
        private String m最后扣减审核时间;

        [ModelPropertyData]
         public string 连锁门店 { get { return this.m连锁门店; } }
         
        [ModelPropertyData]
         public string 客户编号 { get { return this.m客户编号; } }
         
        [ModelPropertyData]
         public Decimal 预存余额 { get { return this.m预存余额; } }
         
        [ModelPropertyData]
        public Int64 预存次数 { get { return this.m预存次数; } }
         
        [ModelPropertyData]
        public string 最后预存审核时间 { get { return this.m最后预存审核时间; } }
         
        [ModelPropertyData]
         public string 最后扣减登记时间 { get { return this.m最后扣减登记时间; } }
         
        [ModelPropertyData]
        public string 最后扣减审核时间 { get { return this.m最后扣减审核时间; } }
    }
}
