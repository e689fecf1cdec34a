/*
 * Exposes the business-spec text of a parent request bill detail, which is fixed at construction
 * and never replaced. Reads and writes pass straight through to the parent. With no parent, reads
 * give an empty string and writes are dropped. ToString formats the text for display by splitting
 * it on the pipe character.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    ///物料请购单明细商家规格获取类
    /// </summary>
    [Serializable]
    public class InnerSourcingBillDetailBusinessSpecer
    {
        private InnerSourcingBillDetail mParentInnerSourcingBillDetail = null;
        /// <summary>
        /// 父物料请购单明细对象实例。
        /// </summary>
        public InnerSourcingBillDetail ParentInnerSourcingBillDetail
        {
            get { return mParentInnerSourcingBillDetail; }
        }
        /// <summary>
        /// 物料请购单明细商家规格。
        /// </summary>
        public string BusinessSpecs
        {
            get
            {
                if (mParentInnerSourcingBillDetail == null) return string.Empty;
                return mParentInnerSourcingBillDetail.BusinessSpecs;
            }
            set
            {
                // With no parent, the assignment is ignored and the value is not kept anywhere.
                if (mParentInnerSourcingBillDetail != null)
                {
                    mParentInnerSourcingBillDetail.BusinessSpecs = value;
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public InnerSourcingBillDetailBusinessSpecer()
        { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="innerSourcingBillDetail">父物料请购单明细对象实例</param>
        public InnerSourcingBillDetailBusinessSpecer(InnerSourcingBillDetail innerSourcingBillDetail)
        {
            mParentInnerSourcingBillDetail = innerSourcingBillDetail;
        }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(BusinessSpecs)) return string.Empty;

            // Each "|" becomes two spaces and two newlines, so "A|B" turns into A, two spaces, a
            // blank line, then B.
            return BusinessSpecs.Replace("|", "  \n\n");
        }
    }
}
