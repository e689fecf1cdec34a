/*
 * Names the actions that can be pushed for sync. For job orders these are check, uncheck and flow
 * spec change; for customers they are code update, point adjustment, card info changes, card
 * record changes and card value adjustment. Each value equals its field name.
 */
namespace Wellario.EMS.Models.NBS
{
    public static class SyncPushToServicesActions
    {
        /// <summary>
        /// These are static readonly fields, not constants, so they cannot be used as switch case
        /// labels; compare them with string equality instead.
        /// </summary>
        public static readonly string JobBillCheck = "JobBillCheck";
        public static readonly string JobBillUnCheck = "JobBillUnCheck";
        public static readonly string JobBillChangeProduceFlowSpec = "JobBillChangeProduceFlowSpec";
        public static readonly string CustomerUpdateEMSCustomerCode = "CustomerUpdateEMSCustomerCode";
        public static readonly string CustomerPointAdjust = "CustomerPointAdjust";
        public static readonly string CustomerCardInfoInsert = "CustomerCardInfoInsert";
        public static readonly string CustomerCardInfoUpdate = "CustomerCardInfoUpdate";
        public static readonly string CustomerCardInfoDelete = "CustomerCardInfoDelete";
        public static readonly string CustomerCardInfoChangeCard = "CustomerCardInfoChangeCard";
        public static readonly string CustomerCardRecordInsert = "CustomerCardRecordInsert";
        public static readonly string CustomerCardRecordRemove = "CustomerCardRecordRemove";
        public static readonly string CustomerCardValueAdjust = "CustomerCardValueAdjust";
    }
}
