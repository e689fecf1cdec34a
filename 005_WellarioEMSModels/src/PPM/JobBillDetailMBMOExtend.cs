/*
 * Plain serializable holder of extra values for a job bill detail: a settable parent reference,
 * five spec codes lettered A to E, five spec names with the same letters, and a quantity
 * expression. Every string field starts as an empty string rather than null, so readers need no
 * null check until a caller assigns null. The setters store values as given; no code here pairs
 * codes with names, checks lengths or evaluates the expression.
 */
using System;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    ///工作单明细MBMO扩展。
    /// </summary>
    [Serializable]
    public class JobBillDetailMBMOExtend
    {
        /// <summary>
        /// Starts null; unlike the other detail wrappers here, it can be replaced after
        /// construction through the setter.
        /// </summary>
        private JobBillDetail mParentJobBillDetail;
        /// <summary>
        /// 工作单明细实体类。
        /// </summary>
        public JobBillDetail ParentJobBillDetail
        {
            get { return mParentJobBillDetail; }
            set { mParentJobBillDetail = value; }
        }

        #region MBMO 新增
        /// <summary>
        /// Code A through Code E are independent strings; the Name field with the same letter does
        /// not change when a code changes.
        /// </summary>
        private string mMBMOBusinessSpecCodeA = string.Empty;
        /// <summary>
        /// MBMO属性规格A.
        /// </summary>
        public string MBMOBusinessSpecCodeA
        {
            get { return mMBMOBusinessSpecCodeA; }
            set { mMBMOBusinessSpecCodeA = value; }
        }

        private string mMBMOBusinessSpecCodeB = string.Empty;
        /// <summary>
        /// MBMO属性规格B.
        /// </summary>
        public string MBMOBusinessSpecCodeB
        {
            get { return mMBMOBusinessSpecCodeB; }
            set { mMBMOBusinessSpecCodeB = value; }
        }

        private string mMBMOBusinessSpecCodeC = string.Empty;
        /// <summary>
        /// MBMO属性规格C.
        /// </summary>
        public string MBMOBusinessSpecCodeC
        {
            get { return mMBMOBusinessSpecCodeC; }
            set { mMBMOBusinessSpecCodeC = value; }
        }

        private string mMBMOBusinessSpecCodeD = string.Empty;
        /// <summary>
        /// MBMO属性规格D.
        /// </summary>
        public string MBMOBusinessSpecCodeD
        {
            get { return mMBMOBusinessSpecCodeD; }
            set { mMBMOBusinessSpecCodeD = value; }
        }

        private string mMBMOBusinessSpecCodeE = string.Empty;
        /// <summary>
        /// MBMO属性规格E.
        /// </summary>
        public string MBMOBusinessSpecCodeE
        {
            get { return mMBMOBusinessSpecCodeE; }
            set { mMBMOBusinessSpecCodeE = value; }
        }

        /// <summary>
        /// The Name fields carry the same summary text as the Code fields but hold separate values
        /// that are read and written on their own.
        /// </summary>
        private string mMBMOBusinessSpecNameA = string.Empty;
        /// <summary>
        /// MBMO属性规格A.
        /// </summary>
        public string MBMOBusinessSpecNameA
        {
            get { return mMBMOBusinessSpecNameA; }
            set { mMBMOBusinessSpecNameA = value; }
        }

        private string mMBMOBusinessSpecNameB = string.Empty;
        /// <summary>
        /// MBMO属性规格B.
        /// </summary>
        public string MBMOBusinessSpecNameB
        {
            get { return mMBMOBusinessSpecNameB; }
            set { mMBMOBusinessSpecNameB = value; }
        }

        private string mMBMOBusinessSpecNameC = string.Empty;
        /// <summary>
        /// MBMO属性规格C.
        /// </summary>
        public string MBMOBusinessSpecNameC
        {
            get { return mMBMOBusinessSpecNameC; }
            set { mMBMOBusinessSpecNameC = value; }
        }

        private string mMBMOBusinessSpecNameD = string.Empty;
        /// <summary>
        /// MBMO属性规格D.
        /// </summary>
        public string MBMOBusinessSpecNameD
        {
            get { return mMBMOBusinessSpecNameD; }
            set { mMBMOBusinessSpecNameD = value; }
        }

        private string mMBMOBusinessSpecNameE = string.Empty;
        /// <summary>
        /// MBMO属性规格E.
        /// </summary>
        public string MBMOBusinessSpecNameE
        {
            get { return mMBMOBusinessSpecNameE; }
            set { mMBMOBusinessSpecNameE = value; }
        }

        /// <summary>
        /// Kept as raw text; any parsing or evaluation happens outside this class.
        /// </summary>
        private string mMBMONumberExpress = string.Empty;
        /// <summary>
        /// MBMO数量表达式.
        /// </summary>
        public string MBMONumberExpress
        {
            get { return mMBMONumberExpress; }
            set { mMBMONumberExpress = value; }
        }
        #endregion

        /// <summary>
        /// Leaves the parent null and every string at its empty initial value.
        /// </summary>
        public JobBillDetailMBMOExtend()
        { 
        }
    }
}
