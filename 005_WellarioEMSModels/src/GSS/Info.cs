/*
 * Versioned base for information records with a remark, a description and an attachment path.
 */
using System;
using System.Data;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class Info : VersionedModel
    {
        /// <summary>
        /// Chains implicitly through VersionedModel to EMSModel, which assigns a new Id. The three
        /// strings start empty rather than null.
        /// </summary>
        public Info()
        {
            mRemark = String.Empty;
            mDescription = String.Empty;
            mEPAFileRootPath = String.Empty;
        }

        /// <summary>
        /// Sets none of those string defaults.
        /// </summary>
        public Info(IDataReader reader)
            : base(reader)
        { }

        #region 属性

        protected String mRemark;
        ///<summary>
        /// 备注
        ///</summary>
        public String Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        protected String mDescription;
        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        protected String mEPAFileRootPath;
        /// <summary>
        /// 获取或设置附件位置
        /// </summary>
        public String EPAFileRootPath
        {
            get { return mEPAFileRootPath; }
            set { mEPAFileRootPath = value; }
        }

        #endregion
    }
}
