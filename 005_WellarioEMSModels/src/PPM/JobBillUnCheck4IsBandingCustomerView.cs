/*
 * Gives a read-only row shape for the PPM_JobBillUnCheck4IsBandingCustomerView view. Each column
 * is a private field with a default value and a getter-only property that carries both the mapping
 * attribute and the view-column attribute. No property has a setter, and rows are ordered by Code.
 * Unlike the other views in this document, its attributes set neither paging nor no-lock querying.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// NBS工单进度视图
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillUnCheck4IsBandingCustomerView", TableDescription = "NBS工单进度视图")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "Code", AllColumnsSortable = false)]
    public class JobBillUnCheck4IsBandingCustomerView : EMSModelViewWithId
    {
        /// <summary>
        /// Passes straight to the base constructor, so every field starts at its declared default.
        /// </summary>
        public JobBillUnCheck4IsBandingCustomerView() : base() { }

        private int mShopCode = 0;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public int ShopCode
        {
            get { return this.mShopCode; }
        }

        /// <summary>
        /// Code is also the ordering column named by OrderByString in the class attribute, so
        /// renaming this property means changing that string too.
        /// </summary>
        private string mCode = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Code
        {
            get { return this.mCode; }
        }

        /// <summary>
        /// The date is a non-nullable DateTime, so a row with no business date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime mBusiDate = DateTime.MinValue;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public DateTime BusiDate
        {
            get { return mBusiDate; }
        }

        private string mTitle = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Title
        {
            get { return this.mTitle; }
        }

        private string mProject = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Project
        {
            get { return this.mProject; }
        }

        private string mFlowSpecName = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string FlowSpecName
        {
            get { return this.mFlowSpecName; }
        }

        private string mUser4CurDealName = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string User4CurDealName
        {
            get { return this.mUser4CurDealName; }
        }

        private string mCustomerCode = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string CustomerCode
        {
            get { return this.mCustomerCode; }
        }

        private string mBOSSUserCode = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string BOSSUserCode
        {
            get { return this.mBOSSUserCode; }
        }

        /// <summary>
        /// GatheringAmount and GatheredAmount are separate decimal columns, both starting at 0.00M.
        /// No property here derives a difference or balance from them, so any such figure must be
        /// computed by the caller.
        /// </summary>
        private decimal mGatheringAmount = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public decimal GatheringAmount
        {
            get { return this.mGatheringAmount; }
        }

        private decimal mGatheredAmount = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public decimal GatheredAmount
        {
            get { return this.mGatheredAmount; }
        }

        private string mCustomerRemark = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string CustomerRemark
        {
            get { return this.mCustomerRemark; }
        }

        private string mGoodsAllocation = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string GoodsAllocation
        {
            get { return this.mGoodsAllocation; }
        }

        private string mAcc4ReceiveUserName = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string Acc4ReceiveUserName
        {
            get { return this.mAcc4ReceiveUserName; }
        }

        private string mReceiveUserPhone = "";
        [ModelPropertyData()]
        [EMSModelViewColumn()]
        public string ReceiveUserPhone
        {
            get { return this.mReceiveUserPhone; }
        }
    }
}
