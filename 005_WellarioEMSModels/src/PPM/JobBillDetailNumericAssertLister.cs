/*
 * Holds the quantity checks of one JobBillDetail in an untyped ArrayList, plus a second list of
 * items queued for deletion. Callers add and remove items through List and List2Delete, and
 * nothing here moves items between the two lists. ToString first counts the items flagged
 * Ready4Commit, and that count picks the output: empty text, a one-line "name>number-name total"
 * for a single ready item, or a numbered multi-line list of the ready items.
 */
using System;
using System.Collections;
using System.Text;
using Dalsalia.Data;
using System.Collections.Generic;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// JobBillDetail的NumericAsserts的集合类
    /// </summary>
    [Serializable]
    public class JobBillDetailNumericAssertLister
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
        /// ToString expects every element to be a JobBillDetailNumericAssert, because the counting
        /// foreach casts each element to that type and throws InvalidCastException on any other
        /// type.
        /// </summary>
        private System.Collections.ArrayList mList = new System.Collections.ArrayList();

        /// <summary>
        /// JobBillDetailNumericAssert集合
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
        /// 待删除的JobBillDetailNumericAssert集合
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
        public JobBillDetailNumericAssertLister()
        {
        }
        
        /// <summary>
        /// 带父JobBillDetail的构造函数
        /// </summary>
        public JobBillDetailNumericAssertLister(JobBillDetail jobBillDetail)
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
                // Only items with Ready4Commit set are counted. The rest stay in the list but
                // never decide which format is used.
                int num = 0;
                foreach (JobBillDetailNumericAssert jobBillDetailNumericAssert in this.List)
                {
                    if (!jobBillDetailNumericAssert.Ready4Commit)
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
                    // A second pass finds the single ready item, skipping any unready items placed
                    // before it.
                    foreach (JobBillDetailNumericAssert jobBillDetailNumericAssert in this.List)
                    {
                        if (!jobBillDetailNumericAssert.Ready4Commit)
                        {
                            continue;
                        }
                        // Shows produce plus waste as one total. For example, names "A" and "B"
                        // with NumberProduce 10 and NumberWaste 2 give "A>B 12".
                        return System.String.Format("{0}>{1} {2}", jobBillDetailNumericAssert.Acc4AssertName, jobBillDetailNumericAssert.Acc4AssertNumberName, jobBillDetailNumericAssert.NumberProduce + jobBillDetailNumericAssert.NumberWaste);
                    }
                    return System.String.Empty;
                }
                else
                {
                    System.Text.StringBuilder 
                                stringBuilder = new System.Text.StringBuilder();
                    // Skips elements that are not JobBillDetailNumericAssert, are not flagged
                    // Ready4Commit, or whose produce plus waste is zero.
                    for (int i = 0; i < mList.Count; i++)
                    {
                        JobBillDetailNumericAssert numericAssert = mList[i] as JobBillDetailNumericAssert;
                        if (numericAssert == null || !numericAssert.Ready4Commit){
                            continue;
                        }
                        
                        if (numericAssert.NumberProduce + numericAssert.NumberWaste == decimal.Zero)
                        {
                            continue;
                        }
                        
                        // Numbers come from the list index, so skipped elements leave gaps. If the
                        // element at index 1 is skipped, the lines read "1." then "3.".
                        stringBuilder.Append(i + 1);
                        stringBuilder.Append(".");
                        stringBuilder.Append(numericAssert.Acc4AssertName);
                        stringBuilder.Append(">");
                        stringBuilder.Append(numericAssert.Acc4AssertNumberName);
                        stringBuilder.Append(" ");
                        // Only NumberProduce is printed here, not the produce-plus-waste total
                        // used by the single-item format.
                        stringBuilder.Append(numericAssert.NumberProduce);
                        // The " <多项> " marker follows only the element at index 0, and is lost if
                        // that element was skipped. For example, items A>B 5 and C>D 3 give "1.A>B
                        // 5 <多项> \n2.C>D 3\n".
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
