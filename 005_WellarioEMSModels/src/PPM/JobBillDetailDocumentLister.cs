/*
 * Holds a reference to a parent job bill detail and two attachment lists: one for current
 * attachments and one for attachments queued for deletion. Both lists are created with the object
 * and exposed only by getters, so callers can change their contents but cannot replace them.
 * Nothing here moves items from one list to the other.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    ///工作单明细附件列表
    /// </summary>
    [Serializable]
    public class JobBillDetailDocumentLister
    {
        private JobBillDetail mParentJobBillDetail = null;
        /// <summary>
        /// 父工作单明细对象实例
        /// </summary>
        public JobBillDetail ParentJobBillDetail
        {
            get { return mParentJobBillDetail; }
        }

        private ArrayList mList = new ArrayList();
        /// <summary>
        /// 附件列表
        /// </summary>
        public ArrayList List
        {
            get { return mList; }
        }

        /// <summary>
        /// Untyped like List, so any object can be added and readers must cast what they take out.
        /// </summary>
        private ArrayList mList2Delete = new ArrayList();
        /// <summary>
        /// 要删除的附件列表
        /// </summary>
        public ArrayList List2Delete
        {
            get { return mList2Delete; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public JobBillDetailDocumentLister()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="jobBillDetail"></param>
        public JobBillDetailDocumentLister(JobBillDetail jobBillDetail)
        {
            mParentJobBillDetail = jobBillDetail;
        }

    }
}
