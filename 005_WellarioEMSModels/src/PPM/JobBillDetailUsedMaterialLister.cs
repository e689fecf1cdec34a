/*
 * Holds the materials consumed by one JobBillDetail in an untyped ArrayList, plus a second list of
 * items queued for deletion. Callers add and remove items through List and List2Delete. ToString
 * counts the items flagged Ready4Commit: zero gives empty text, and one gives "material total".
 * Two or more give a numbered multi-line list that is filtered by readiness and by used
 * quantity.
 */
using System;
using System.Collections;
using System.Text;
using Dalsalia.Data;
using System.Collections.Generic;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// JobBillDetail的UsedMaterials的集合类
    /// </summary>
    [Serializable]
    public class JobBillDetailUsedMaterialLister
    {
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
        /// ToString expects every element to be a JobBillDetailUsedMaterial, because the counting
        /// foreach casts each element and throws InvalidCastException on any other type.
        /// </summary>
        private System.Collections.ArrayList mList = new System.Collections.ArrayList();

        /// <summary>
        /// JobBillDetailUsedMaterial集合
        /// </summary>
        public System.Collections.ArrayList List
        {
            get
            {
                return mList;
            }
        }

        private System.Collections.ArrayList mList2Delete = new System.Collections.ArrayList();

        /// <summary>
        /// 待删除的JobBillDetailUsedMaterial集合
        /// </summary>
        public System.Collections.ArrayList List2Delete
        {
            get
            {
                return mList2Delete;
            }
        }

        /// <summary>
        /// 无父JobBillDetail的构造函数
        /// </summary>
        public JobBillDetailUsedMaterialLister()
        {
        }
        
        /// <summary>
        /// 带父JobBillDetail的构造函数
        /// </summary>
        public JobBillDetailUsedMaterialLister(JobBillDetail jobBillDetail)
        {
            mParentJobBillDetail = jobBillDetail;
        }
        
        public override string ToString()
        {
            if (mList == null || mList.Count == 0)
            {
                return System.String.Empty;
            }
            else
            {
                // Counts only items flagged Ready4Commit, and the count alone picks the output
                // format.
                int num = 0;
                foreach (JobBillDetailUsedMaterial jobBillDetailUsedMaterial in this.List)
                {
                    if (!jobBillDetailUsedMaterial.Ready4Commit)
                    {
                        continue;
                    }
                    num++;
                }
                if (num == 0)
                {
                    return System.String.Empty;
                }
                else if (num == 1)
                {
                    // A second pass returns the first ready item, which is the only one when the
                    // count is 1.
                    foreach (JobBillDetailUsedMaterial jobBillDetailUsedMaterial in this.List)
                    {
                        if (!jobBillDetailUsedMaterial.Ready4Commit)
                        {
                            continue;
                        }
                        // Prints used plus waste as one figure. For example, material "M" with
                        // NumberUsed 8 and NumberWaste 1 gives "M 9".
                        return System.String.Format("{0} {1}", jobBillDetailUsedMaterial.Acc4MaterialName, jobBillDetailUsedMaterial.NumberUsed + jobBillDetailUsedMaterial.NumberWaste);
                    }
                    return System.String.Empty;
                }
                else
                {
                    System.Text.StringBuilder 
                                stringBuilder = new System.Text.StringBuilder();
                    // An element is skipped if it is not a JobBillDetailUsedMaterial, is not
                    // flagged Ready4Commit, or its NumberUsed is zero, while a nonzero waste
                    // alone still does not include it.
                    for (int i = 0; i < mList.Count; i++)
                    {
                        JobBillDetailUsedMaterial usedMaterial = mList[i] as JobBillDetailUsedMaterial;
                        if (usedMaterial == null || !usedMaterial.Ready4Commit){
                            continue;
                        }
                        
                        if (usedMaterial.NumberUsed == decimal.Zero)
                        {
                            continue;
                        }
                        
                        // The number is the list index plus one, so skipped elements leave gaps in
                        // the numbering.
                        stringBuilder.Append(i + 1);
                        stringBuilder.Append(".");
                        stringBuilder.Append(usedMaterial.Acc4MaterialName);
                        stringBuilder.Append(" ");
                        // Only NumberUsed is printed here, not the used-plus-waste total of the
                        // single-item format.
                        stringBuilder.Append(usedMaterial.NumberUsed);
                        // The " <多项> " marker follows only the element at index 0, and is lost if
                        // that element was skipped. For example, M1 with 4 used and M2 with 2 used
                        // give "1.M1 4 <多项> \n2.M2 2\n".
                        if (i == 0)
                        {
                            stringBuilder.Append(" <多项> ");
                        }
                        stringBuilder.Append("\n");
                    }
                    return stringBuilder.ToString();
                }
            }
        }
    }
}
