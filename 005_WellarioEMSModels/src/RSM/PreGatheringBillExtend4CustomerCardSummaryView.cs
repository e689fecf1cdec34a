/*
 * Read-only per-customer summary row from the RSM_PreGatheringBillExtend4CustomerCardSummaryView
 * view, keyed by 客户编号 and sorted newest first on 最后储值审核时间. Unlike the pre-deposit summary view,
 * every property here also carries EMSModelViewColumn, and each getter only returns its private
 * field.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 客户卡片储值扩展
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_PreGatheringBillExtend4CustomerCardSummaryView", TableDescription = "客户卡片储值扩展")]
    [EMSModelViewTable(KeyColumnName = "客户编号", OrderByString = "最后储值审核时间 DESC")]
    public class PreGatheringBillExtend4CustomerCardSummaryView : EMSModelView
    { 
        private String m连锁门店;
        private String m客户编号;
        /// <summary>
        /// The balance is Decimal so amounts stay exact to the cent: 100.10 minus 0.10 gives
        /// exactly 100.00, with no binary rounding.
        /// </summary>
        private Decimal m预存余额;
        private Int64 m储值次数;
        /// <summary>
        /// The three time fields are held as strings, so callers that need DateTime values must
        /// parse them themselves.
        /// </summary>
        private String m最后储值审核时间;
        private String m最后扣减登记时间;
        private String m最后扣减审核时间;

        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 连锁门店 { get { return this.m连锁门店; } }
         
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 客户编号 { get { return this.m客户编号; } }
         
        [ModelPropertyData]
        [EMSModelViewColumn]
        public Decimal 预存余额 { get { return this.m预存余额; } }
         
        [ModelPropertyData]
        [EMSModelViewColumn]
        public Int64 储值次数 { get { return this.m储值次数; } }
        [ModelPropertyData]
        [EMSModelViewColumn]
        public String 最后储值审核时间 { get { return this.m最后储值审核时间; } }

        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 最后扣减登记时间 { get { return this.m最后扣减登记时间; } }
         
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 最后扣减审核时间 { get { return this.m最后扣减审核时间; } }
    }
}
