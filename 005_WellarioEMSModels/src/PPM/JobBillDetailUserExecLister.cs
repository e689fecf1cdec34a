/*
 * Keeps the executor entries of one job bill detail line, sums their numbers and renders them as
 * display text. ToString builds the text and also fills the cached executor-name string.
 * NOSAVE_UserExecName clears that cache, calls ToString and returns it, so the property only has a
 * value after a render. Entries are read as JobBillDetailUserExec. The text for several entries
 * divides each number by the parent line's Number to show a share.
 */
using System;
using System.Collections;
using System.Text;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    [Serializable]
    public class JobBillDetailUserExecLister
    {
        /// <summary>
        /// Set only by the one-argument constructor, so it is null after the parameterless one. When
        /// it is null, ToString leaves the share out of the text for two or more ready entries.
        /// </summary>
        private JobBillDetail mParentJobBillDetail;
        public JobBillDetail ParentJobBillDetail
        {
            get { return mParentJobBillDetail; }
        }

        /// <summary>
        /// 执行人列表
        /// </summary>
        public ArrayList List
        {
            get { return mList; }
        }
        ArrayList mList = new ArrayList();

        public ArrayList List2Delete
        {
            get { return mList2Delete; }
        }

        ArrayList mList2Delete = new ArrayList();

        public string NOSAVE_UserExecName
        {
            get 
            {
                // Cleared first because the multi-entry branch of ToString appends to this field
                // rather than assigning it. Without the reset, names from earlier calls would pile
                // up.
                mNOSAVE_UserExecName = string.Empty;

                ToString();

                return mNOSAVE_UserExecName; 
            }
        }
        string mNOSAVE_UserExecName = string.Empty;

        public JobBillDetailUserExecLister()
        {

        }

        /// <param name="jobBillDetail"></param>
        public JobBillDetailUserExecLister(JobBillDetail jobBillDetail)
        {
            mParentJobBillDetail = jobBillDetail;
        }

        /// <summary>
        /// 获取执行人总数量
        /// </summary>
        public decimal GetTotalExecNumber()
        {
            decimal total_number = 0M;

            // Guards only a null list. An empty list skips the loop and returns 0.
            if (List == null)
                return total_number;

            // Every item is cast, so an item of another type throws InvalidCastException.
            // Ready4Commit is not checked, so entries that are not ready are counted too.
            foreach (JobBillDetailUserExec jobUser in List)
            {
                total_number += jobUser.Number;
            }

            return total_number;
        }

        public override string ToString()
        {
            if (mList == null
                || mList.Count == 0)
                return string.Empty;

            // The count of entries with Ready4Commit set picks the branch, and the multi-entry
            // text below lists only ready entries.
            int count4Ready = 0;

            foreach (JobBillDetailUserExec ext in List)
            {
                if (!ext.Ready4Commit)
                    continue;

                count4Ready++;
            }

            if (count4Ready == 0)
            {
                return string.Empty;
            }
            else if (count4Ready == 1)
            {
                // Renders the single ready entry even when its Number is 0, as "Name 2", or as
                // "【spec name】Name 2" when it has a spec code. Only that name is cached.
                foreach (JobBillDetailUserExec ext in List)
                {
                    if (!ext.Ready4Commit)
                        continue;

                    mNOSAVE_UserExecName = ext.Acc4UserName;

                    if (string.IsNullOrEmpty(ext.Acc4UserPieceWorkSpecCode))
                        return string.Format("{0} {1}", ext.Acc4UserName, ext.Number);
                    else
                        return string.Format("【{0}】{1} {2}",
                            ext.Acc4UserPieceWorkSpecName,
                            ext.Acc4UserName,
                            ext.Number);
                }

                return string.Empty;
            }
            else
            {
                StringBuilder sb = new StringBuilder();

                int itemCnt = 1;
                string itemName = string.Empty;

                // Loops by index, so each label is the list position plus one and skipped entries
                // leave gaps. For example, entries at 0 and 2 with entry 1 at Number 0 print "1."
                // and "3.".
                for (int i = 0; i < mList.Count; i++)
                {
                    JobBillDetailUserExec ext = mList[i] as JobBillDetailUserExec;

                    if (ext == null || !ext.Ready4Commit)
                        continue;

                    if (ext.Number == 0)
                        continue;

                    if (string.IsNullOrEmpty(ext.Acc4UserPieceWorkSpecCode))
                    {
                        sb.Append(i + 1);
                        sb.Append(".");
                    }
                    else
                    {
                        // itemName holds the spec name last printed, so only consecutive entries
                        // with the same spec name are grouped. For example, A, A, B gives 【A】,
                        // padding, 【B】. Entries without a spec code in between do not reset it.
                        if (itemName == ext.Acc4UserPieceWorkSpecName)
                        {
                            itemCnt++;
                        }
                        else
                        {
                            itemCnt = 1;
                        }

                        // Later rows of a group get spaces sized by the name length in place of
                        // the heading. Names shorter than 2 or longer than 6 characters get no
                        // padding.
                        if (itemCnt == 1)
                            sb.AppendFormat("【{0}】", ext.Acc4UserPieceWorkSpecName);
                        else if (ext.Acc4UserPieceWorkSpecName.Length == 2)
                            sb.Append("            ");
                        else if (ext.Acc4UserPieceWorkSpecName.Length == 3)
                            sb.Append("               ");
                        else if (ext.Acc4UserPieceWorkSpecName.Length == 4)
                            sb.Append("                  ");
                        else if (ext.Acc4UserPieceWorkSpecName.Length == 5)
                            sb.Append("                     ");
                        else if (ext.Acc4UserPieceWorkSpecName.Length == 6)
                            sb.Append("                        ");

                        itemName = ext.Acc4UserPieceWorkSpecName;
                    }

                    sb.Append(ext.Acc4UserName);
                    sb.Append(" ");

                    // Entries with a spec code show no number, only the percentage below.
                    if (string.IsNullOrEmpty(ext.Acc4UserPieceWorkSpecCode))
                        sb.Append(ext.Number.ToString());

                    // Shows the share of the parent's Number, rounded to two places away from
                    // zero. For example, 1 of a parent Number of 3 gives 33.33%. A missing parent
                    // or a parent Number of 0 leaves it out and avoids dividing by zero.
                    if (ParentJobBillDetail != null && ParentJobBillDetail.Number != 0)
                    {
                        sb.Append(" ");
                        sb.Append(Math.Round(Convert.ToDecimal(ext.Number * 100.0M / ParentJobBillDetail.Number), 2, MidpointRounding.AwayFromZero).ToString());
                        sb.Append("%");
                    }

                    if (string.IsNullOrEmpty(ext.Acc4UserPieceWorkSpecCode))
                    {
                        // The fixed marker is added only on the row at position 0, and only when
                        // that entry has no spec code.
                        if (i == 0)
                        {
                            sb.Append(" <多人> ");
                        }
                    }

                    sb.Append("\n");


                    // Uses the same position-based numbering as the labels.
                    mNOSAVE_UserExecName += string.Format("{0}.{1}\n", i + 1, ext.Acc4UserName);
                }

                return sb.ToString();
            }
        }
    }
}
