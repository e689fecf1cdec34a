/*
 * Read-only row model for GSS_RoleCenter4Common4JobBillInProduceLaneView, one row per
 * JobBillDetail_Id, ordered by JobBill_DeliveryTime and then JobBillDetail_Sys4CreateTime. Each
 * property carries both the model-data and view-column attributes and exposes only a getter, so
 * values reach an instance only through its private fields. Every field starts from an explicit
 * default (Guid.Empty, string.Empty, zero or default(DateTime)), so an unassigned column reports
 * that default rather than null.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.Common;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4Common4JobBillInProduceLaneView", TableDescription = "业务中心（工单流程状态）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "JobBillDetail_Id", OrderByString = "JobBill_DeliveryTime,JobBillDetail_Sys4CreateTime")]
    public class RoleCenter4Common4JobBillInProduceLaneView : EMSModelView
    {
        public RoleCenter4Common4JobBillInProduceLaneView()
        {
        }

        /// <summary>
        /// Key column named in the table attribute; Guid.Empty is its value until the field is
        /// assigned, so two unassigned rows would share the same key.
        /// </summary>
        private Guid mJobBillDetail_Id = Guid.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public Guid JobBillDetail_Id
        {
            get { return mJobBillDetail_Id; }
        }

        private string mJobBillDetail_BusinessSubCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBillDetail_BusinessSubCode
        {
            get { return mJobBillDetail_BusinessSubCode; }
        }

        private string mJobBillDetail_Acc4BusinessName = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBillDetail_Acc4BusinessName
        {
            get { return mJobBillDetail_Acc4BusinessName; }
        }

        private string mJobBillDetail_Acc4BusinessSubName = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBillDetail_Acc4BusinessSubName
        {
            get { return mJobBillDetail_Acc4BusinessSubName; }
        }

        /// <summary>
        /// Copy count as a plain int; zero when unassigned and not checked against any other
        /// column.
        /// </summary>
        private int mJobBillDetail_Copys = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int JobBillDetail_Copys
        {
            get { return mJobBillDetail_Copys; }
        }

        /// <summary>
        /// Held as text next to the decimal JobBillDetail_Number; nothing in this class derives one
        /// from the other or keeps them in step.
        /// </summary>
        private string mJobBillDetail_NumberExpression = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBillDetail_NumberExpression
        {
            get { return mJobBillDetail_NumberExpression; }
        }

        /// <summary>
        /// Decimal rather than int, so fractional quantities pass through unchanged;
        /// default(decimal) is 0.
        /// </summary>
        private decimal mJobBillDetail_Number = default(decimal);
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal JobBillDetail_Number
        {
            get { return mJobBillDetail_Number; }
        }

        private string mJobBillDetail_Remark = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBillDetail_Remark
        {
            get { return mJobBillDetail_Remark; }
        }

        /// <summary>
        /// A plain int with no range enforced here; values below 0 or above 100 are returned as
        /// stored.
        /// </summary>
        private int mJobBillDetail_CompletePercent = 0;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public int JobBillDetail_CompletePercent
        {
            get { return mJobBillDetail_CompletePercent; }
        }

        /// <summary>
        /// Second sort key, used only to order rows that share a JobBill_DeliveryTime;
        /// default(DateTime) is DateTime.MinValue, the earliest value a DateTime can hold.
        /// </summary>
        private DateTime mJobBillDetail_Sys4CreateTime = default(DateTime);
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime JobBillDetail_Sys4CreateTime
        {
            get { return mJobBillDetail_Sys4CreateTime; }
        }

        private string mJobBillDetail_BusinessSubAreaCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBillDetail_BusinessSubAreaCode
        {
            get { return mJobBillDetail_BusinessSubAreaCode; }
        }

        /// <summary>
        /// The JobBill_ members repeat header-level values on each detail row, so several rows with
        /// different JobBillDetail_Id can carry the same JobBill_Code.
        /// </summary>
        private string mJobBill_Code = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_Code
        {
            get { return mJobBill_Code; }
        }

        private string mJobBill_Tag = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_Tag
        {
            get { return mJobBill_Tag; }
        }

        /// <summary>
        /// Primary sort key of this view; rows with the same delivery time fall back to
        /// JobBillDetail_Sys4CreateTime.
        /// </summary>
        private DateTime mJobBill_DeliveryTime = default(DateTime);
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime JobBill_DeliveryTime
        {
            get { return mJobBill_DeliveryTime; }
        }

        private string mJobBill_Title = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_Title
        {
            get { return mJobBill_Title; }
        }

        private string mJobBill_CurDealUserCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_CurDealUserCode
        {
            get { return mJobBill_CurDealUserCode; }
        }

        private string mJobBill_CustomerRemark = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_CustomerRemark
        {
            get { return mJobBill_CustomerRemark; }
        }

        /// <summary>
        /// JobBill_CustomerMan and JobBill_CustomerManPhone are separate strings; an empty phone
        /// does not empty the name or the other way round.
        /// </summary>
        private string mJobBill_CustomerMan = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_CustomerMan
        {
            get { return mJobBill_CustomerMan; }
        }

        private string mJobBill_CustomerManPhone = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_CustomerManPhone
        {
            get { return mJobBill_CustomerManPhone; }
        }

        /// <summary>
        /// The prefix here is Jobbill_ with a lowercase b, unlike every other JobBill_ member; C#
        /// names are case-sensitive, so any code referring to this property must use this exact
        /// spelling.
        /// </summary>
        private string mJobbill_Customer = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string Jobbill_Customer
        {
            get { return mJobbill_Customer; }
        }

        /// <summary>
        /// Kept as a raw code string; unlike 流程状态 in the customer board view, this column has no
        /// translate attribute.
        /// </summary>
        private string mJobBill_ProduceFlowSpecCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string JobBill_ProduceFlowSpecCode
        {
            get { return mJobBill_ProduceFlowSpecCode; }
        }
    }
}
