/*
 * Represents a per-supplier summary of settlement-payment bills as a read-only record, keyed and
 * ordered by SupplierCode. Unlike the SRM views above, it sets neither QueryNoLock nor paging.
 * Each property has only a getter.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using System;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 供应商结付单概要汇总
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_SettlePaymentBillExtend4SupplierSummaryView", TableDescription = "供应商结付单概要汇总")]
    [EMSModelViewTable(KeyColumnName = "SupplierCode", OrderByString = "SupplierCode")]
    public class SettlePaymentBillExtend4SupplierSummaryView : EMSModelView
    {
        #region 构造函数
        public SettlePaymentBillExtend4SupplierSummaryView()
        {
        }
        #endregion


        /// <summary>
        /// The count of unaudited bills starts at 0 and is the only column here forced to the
        /// client.
        /// </summary>
        private int m未审结付单数量 = default(int);
        /// <summary>
        /// 未审核结付单数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnForceBringToClient = true)]
        public int 未审结付单数量
        {
            get { return m未审结付单数量; }
        }

        /// <summary>
        /// The unaudited settlement amount starts at 0.
        /// </summary>
        private decimal m未审核结付金额 = default(decimal);
        /// <summary>
        /// 未审核结付金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal 未审核结付金额
        {
            get { return m未审核结付金额; }
        }

        /// <summary>
        /// Both time fields start at DateTime.MinValue, so an instance whose field is never written
        /// reports that minimum value rather than a real time.
        /// </summary>
        private DateTime m最后结付登记时间 = DateTime.MinValue;
        /// <summary>
        /// 最后结付登记时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime 最后结付登记时间
        {
            get { return m最后结付登记时间; }
        }

        private DateTime m最后结付审核时间 = DateTime.MinValue;
        /// <summary>
        /// 最后结付审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime 最后结付审核时间
        {
            get { return m最后结付审核时间; }
        }

        /// <summary>
        /// SupplierCode has no initializer and is null until written. It is both the key and the
        /// sort column.
        /// </summary>
        private string mSupplierCode;
        /// <summary>
        /// 供应商编码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string SupplierCode
        {
            get
            {
                return mSupplierCode;
            }
        }

    }
}
