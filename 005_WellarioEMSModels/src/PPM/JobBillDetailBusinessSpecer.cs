/*
 * Wraps one parent JobBillDetail and reads and writes its BusinessSpecs string directly on that
 * parent, so this object keeps no copy of its own. With no parent, reads return an empty string
 * and writes are silently dropped. ToString turns the pipe-separated spec text into display text.
 */
using System;
using Dalsalia.Data;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// JobBillDetail的BusinessSpecs的业务拆解类
    /// </summary>
    [Serializable]
    public class JobBillDetailBusinessSpecer
    {
        /// <summary>
        /// Null when built with the parameterless constructor. Only the other constructor sets it,
        /// and ParentJobBillDetail has no setter.
        /// </summary>
        private JobBillDetail mParentJobBillDetail;
        
        /// <summary>
        /// 父JobBillDetail
        /// </summary>
        public JobBillDetail ParentJobBillDetail
        {
            get
            {
                return mParentJobBillDetail;
            }
        }
        
        /// <summary>
        /// BusinessSpecs属性，同ParentJobBillDetail.BusinessSpecs属性
        /// </summary>
        public string BusinessSpecs
        {
            get
            {
                if (null == mParentJobBillDetail)
                    return System.String.Empty;
                else
                    return mParentJobBillDetail.BusinessSpecs;
            }
            set
            {
                if (null == mParentJobBillDetail)
                    return;
                // The new value is stored on the parent, so every other holder of that
                // JobBillDetail sees it at once.
                mParentJobBillDetail.BusinessSpecs = value;
            }
        }
        
        /// <summary>
        /// 无父JobBillDetail的构造函数
        /// </summary>
        public JobBillDetailBusinessSpecer()
        {
        }
        
        /// <summary>
        /// 带父JobBillDetail的构造函数
        /// </summary>
        public JobBillDetailBusinessSpecer(JobBillDetail jobBillDetail)
        {
            mParentJobBillDetail = jobBillDetail;
        }
        
        public override string ToString()
        {
            if (System.String.IsNullOrEmpty(this.BusinessSpecs))
                return System.String.Empty;
            else
                return this.BusinessSpecs.Replace("|", "  \n\n");
        }
    }
}
