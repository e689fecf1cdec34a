/*
 * Holds a preset staff permission set that is read from the database, and answers whether a given
 * permission code appears in its Details text. The reader constructor lets the base class fill the
 * fields and then takes a snapshot of them. HasPurview searches Details for the code wrapped in
 * brackets, so the exact text layout of Details decides every answer.
 */
using System;
using System.Data;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// 员工权限预设模型
    /// </summary>
    [Serializable]
    public class UserPerviewsPredefined : Wellario.EMS.Models.GSS.EMSModel
    {
        #region Constructors

        #endregion

        #region Variables member

        private string mCode;
        private string mTitle; // 名称，必须
        private string mDetails; // json格式，具体结构见【TreeUnitUserPurview页面员工型操作级别】约定
        private string mVersionConditions;
        private long mSys4Version;

        #endregion

        #region Properties

        public string Details
        {
            get { return mDetails; }
            set { mDetails = value; }
        }
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }
        public string VersionConditions
        {
            get { return mVersionConditions; }
            set { mVersionConditions = value; }
        }

        /// <summary>
        /// 系统版本制定
        /// 	-1：任意版本
        /// 	0：无版本，通用
        /// 	1：服务通
        /// 	2：抢修通
        /// 	4：大屏
        /// </summary>
        public long Sys4Version
        {
            get { return mSys4Version; }
            set { mSys4Version = value; }
        }
        #endregion 

        

        public UserPerviewsPredefined(IDataReader reader)
            : base(reader)
        {
            /*写入缓存，用于检查重复键以及生成Modify的Sql脚本*/
            base.ValueToCache();
        }

        /// <summary>
        /// Wraps the code in square brackets unless they are already there, then searches Details
        /// for it. With "A1" and Details "[A1][B2]" the result is true, while Details "[A10]" gives
        /// false because a closing bracket must follow. A null or empty code or Details returns
        /// false.
        /// </summary>
        public bool HasPurview(string purview)
        {
            if (string.IsNullOrEmpty(purview)) return false;
            if (string.IsNullOrEmpty(Details)) return false;
            // The length is compared before any brackets are added, so a code longer than Details
            // is rejected without a search.
            if (purview.Length > Details.Length) return false;
            if (!purview.StartsWith("[")) purview = "[" + purview;
            if (!purview.EndsWith("]")) purview = purview + "]";
            return Details.Contains(purview);
        }

        #region Private and Protected

        #endregion
    }
}
