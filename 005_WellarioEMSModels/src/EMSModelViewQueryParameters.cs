/*
 * Serializable carrier for a view query: a view type string, an SQLWhereCondition and a top-rows
 * count. Each value can be set through the constructor or through its property.
 */
using Dalsalia.Data.SQL;
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 利用模型类进行视图查询的参数
    /// </summary>
    [Serializable()]
    public class EMSModelViewQueryParameters
    {
        private string mViewTypeString = string.Empty;//视图类型串
        /// <summary>
        /// Null until it is set; this class never checks it.
        /// </summary>
        private SQLWhereCondition mViewSQLWhereCondition = null;//视图查询条件
        /// <summary>
        /// Defaults to 0 here, and also when the constructor's optional topRows argument is
        /// omitted.
        /// </summary>
        private int mTopRows = 0;//顶部行数限制

        public EMSModelViewQueryParameters()
        { }

        public EMSModelViewQueryParameters(string viewTypeString, SQLWhereCondition viewSQLWhereCondition,int topRows=0)
        {
            this.mViewTypeString = viewTypeString;
            this.mViewSQLWhereCondition = viewSQLWhereCondition;
            this.mTopRows = topRows;
        }

        /// <summary>
        /// 视图类型
        /// </summary>
        public string ViewTypeString
        {
            get { return mViewTypeString; }
            set { mViewTypeString = value; }
        }

        /// <summary>
        /// 视图查询条件
        /// </summary>
        public SQLWhereCondition ViewSQLWhereCondition
        {
            get { return this.mViewSQLWhereCondition; }
            set { this.mViewSQLWhereCondition = value; }
        }

        /// <summary>
        /// 顶部行数限制
        /// </summary>
        public int TopRows
        {
            get { return this.mTopRows; }
            set { this.mTopRows = value; }
        }
    }
}
