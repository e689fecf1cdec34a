/*
 * Base row of a Bill, adding a parent bill code, a display order and a shop code to
 * EMSModelEditable. Ready4Commit is virtual and returns true here. Bill uses it to filter rows in
 * its edit report, to count rows, and to decide whether a new row may be added.
 */
namespace Wellario.EMS.Models
{
    using Dalsalia.Data.Attributes;
    using System;

    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase=true, IsNeedSyncByPage=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
    public class BillDetail : EMSModelEditable
    {
        protected string mParentBillCode = string.Empty;/* 父单据编号*/
        protected int mInnerOrder = 0;/* 显示顺序 */

        public BillDetail()
        {
        }

        [ModelPropertyData(DefaultValue=0)]
        [ModelPropertyCommon(ChinaName="显示顺序")]
        public int InnerOrder
        {
            get { return this.mInnerOrder; }
            set { this.mInnerOrder = value; }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
		[ModelPropertyCommon(ChinaName = "连锁门店")]
		[ModelPropertyData(DefaultValue = 0)]
		public int ShopCode
		{
			get { return this.mShopCode; }
			set { this.mShopCode = value; }
		}

		protected int mShopCode = 0;

        
        /// <summary>
        /// IsKeyPropertyInEditReport marks the parent code as a key property for edit reports, and
        /// the two-digit shop-code join flag matches Bill.Code.
        /// </summary>
        [ModelPropertyCommon(ChinaName="单据编号")]
        [ModelPropertyData(DefaultValue="", DataLength=100, IsKeyPropertyInEditReport=true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin=true)]
        public string ParentBillCode
        {
            get { return this.mParentBillCode; }
            set { this.mParentBillCode = value; }
        }

        public virtual void OnCompute()
        {
        }

        public virtual bool Ready4Commit
        {
            // Subclasses can override this to hold back unfinished rows. Returning false also
            // makes Bill.OnNewDetail refuse a new row.
            get { return true; }
        }
    }
}
