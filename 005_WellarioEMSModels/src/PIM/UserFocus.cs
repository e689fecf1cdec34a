/*
 * Converts rows of the PIM_UserFocus table to UserFocus objects, and supplies the SQL text and
 * parameters for inserting or deleting one. The single-row AE_GetModelInstance does all field
 * conversion. Both table overloads loop over the rows, call it and keep only non-null results. The
 * insert string and the insert parameter array are matched by placeholder name, and the delete
 * string is completed only by the parameter from AE_GetPrimaryKeySqlParameters. Id, the Sys4
 * values, mId and mSys4EditVersion come from the inherited EMSModelEditable part and pass through
 * every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;
using System.Collections;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 【模型类】热点关注
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_UserFocus", TableDescription = "热点关注")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class UserFocus : EMSModelEditable
    {
        #region 属性
        
        /// <summary>
        /// 用户编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "用户编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        public string UserCode
        {
            get { return mUserCode; }
            set { mUserCode = value; }
        }

        /// <summary>
        /// 对象名称
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 1000)]
        [ModelPropertyCommon(ChinaName = "对象名称")]        
        public string ModelName
        {
            get { return mModelName; }
            set { mModelName = value; }
        }

        /// <summary>
        /// 对象主键
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "对象主键")]        
        public string ModelCode
        {
            get { return mModelCode; }
            set { mModelCode = value; }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "业务类型")]        
        public string BusinessType
        {
            get { return mBusinessType; }
            set { mBusinessType = value; }
        }

        /// <summary>
        /// 业务标题
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "业务标题")]        
        public string BusinessTitle
        {
            get { return mBusinessTitle; }
            set { mBusinessTitle = value; }
        }

        /// <summary>
        /// 关注排序
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = (int)1)]
        [ModelPropertyCommon(ChinaName = "关注排序")]        
        public int InnerOrder
        {
            get { return mInnerOrder; }
            set { mInnerOrder = value; }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "连锁门店")]        
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        private string mUserCode = string.Empty;
        private string mModelCode =  string.Empty;
        private string mModelName = string.Empty;
        private string mBusinessType = string.Empty;
        private string mBusinessTitle =  string.Empty;
        /// <summary>
        /// mInnerOrder starts at 1, the DefaultValue in InnerOrder's attribute. The other fields
        /// start at empty strings or 0, which likewise match their attributes.
        /// </summary>
        private int mInnerOrder = 1;
        private int mShopCode = 0;
        
        #endregion
        #region 构造与析构
            /// <summary>
            /// Nothing beyond the base constructor runs; a new instance takes its values from the
            /// field initializers.
            /// </summary>
            public UserFocus()
                : base()
            {
                        
            }
        #endregion
        #region 静态方法
            /// <summary>
            /// 读取模型实例 
            /// </summary>
            /// <param name="row">数据集中的一行</param>
            /// <returns>数据模型的实例对象</returns>
            public static UserFocus AE_GetModelInstance(DataRow row) 
            {
                // A failure in any column below is caught and converted to a null return rather
                // than an exception for the caller.
                try
                {
                    // The Guid is parsed from the Id column's text. Text columns use ToString, so
                    // a DBNull becomes an empty string and ModelName, ModelCode and the rest are
                    // never null here. InnerOrder, Sys4CreateTime, Sys4Version and Sys4EditVersion
                    // are unboxed directly. They throw InvalidCastException on a DBNull or a
                    // differently typed value, for example an InnerOrder stored as a smallint,
                    // which boxes as a short. Only ShopCode passes through
                    // DataConvertHelper.StoneConvert, with 0 as its second argument.
                    UserFocus model = new UserFocus 
                    { 
                    IsNew = false, 
                    Id =  new Guid(row["Id"].ToString()), 
                    UserCode =  row["UserCode"].ToString(),
						ModelName =  row["ModelName"].ToString(),
						ModelCode =  row["ModelCode"].ToString(),
						BusinessType =  row["BusinessType"].ToString(),
						BusinessTitle =  row["BusinessTitle"].ToString(),
						InnerOrder =  (int)row["InnerOrder"],
						Sys4CreateTime =  (DateTime)row["Sys4CreateTime"],
						Sys4Version =  (long)row["Sys4Version"],
						ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"],0),
						Sys4EditVersion =  (int)row["Sys4EditVersion"],
                    };
                    return model;
                }
                catch (Exception ex)
                {
                    // The exception is logged with a table-and-method tag and the row becomes
                    // null, which the table overloads treat as a row to skip.
                    ExceptionHelper.RecordException(ex, "PIM_UserFocus.AE_GetModelInstance");
                    return null;
                }
            }

            /// <summary>
            /// 根据数据表内容读取模型列表，到模型数组列表中
            /// </summary>
            /// <param name="table">数据集</param>
            /// <returns></returns>
            public static System.Collections.ArrayList AE_GetModelInstance(DataTable table) 
            {
                try
                {
                    System.Collections.ArrayList list = new System.Collections.ArrayList();
                    foreach (DataRow row in table.Rows) 
                    { 
                        // Null fails the pattern, so rows that cannot be converted vanish without
                        // notice. For example, three rows with one bad InnerOrder give a two-item
                        // list.
                        if (AE_GetModelInstance(row) is UserFocus item) list.Add(item); 
                    }
                    // An empty table gives an empty ArrayList.
                    return list;
                }
                catch (Exception ex)
                {
                    // A null table, where table.Rows throws, or any loop failure lands here and
                    // yields null instead of an empty list.
                    ExceptionHelper.RecordException(ex, "PIM_UserFocus.AE_GetModelInstance(DataTable table)");
                    return null;
                }
            }

            /// <summary>
            /// 根据数据表内容读取模型列表
            /// </summary>
            /// <param name="table">数据集</param>
            /// <returns></returns>
            public static IList<UserFocus> AE_GetModelInstanceIList(DataTable table) 
            {
                try
                {
                    // Typed counterpart of the ArrayList overload, with the same per-row call and
                    // the same skipping; the catch below returns null on failure.
                    IList<UserFocus> list = new List<UserFocus>();
                    foreach (DataRow row in table.Rows)
                    {
                        if (AE_GetModelInstance(row) is UserFocus item) list.Add(item);
                    }
                    return list;
                }
                catch (Exception ex)
                {
                    ExceptionHelper.RecordException(ex, "PIM_UserFocus.AE_GetModelInstanceIList");
                    return null;
                }
            }
        #endregion
        #region 方法 数据库使用的方法
            /// <summary> 
            /// 返回增加的Sql代码
            /// </summary> 
            /// <returns>新增加的记录的Sql代码</returns>
            public override string AE_GetInsertSqlString() 
            { 
                // The eleven columns pair with eleven placeholders in the same order as the
                // parameter array. A new column must be added here, to AE_GetInsertSqlParameters
                // and to the row mapping in AE_GetModelInstance.
                return "INSERT INTO [PIM_UserFocus] " +
"([Id],[UserCode],[ModelName],[ModelCode],[BusinessType],[BusinessTitle],[InnerOrder],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) " +
"VALUES " +
"(@Id,@UserCode,@ModelName,@ModelCode,@BusinessType,@BusinessTitle,@InnerOrder,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
            }
            /// <summary> 
            /// 返回增加语句所需要的参数
            /// </summary>
            /// <returns>增加语句所需要的参数</returns>
            public override SqlParameter[] AE_GetInsertSqlParameters() 
            { 
                // Field values go in directly, apart from Sys4CreateTime and Sys4Version, which
                // are read through the inherited properties. Each parameter name is its
                // placeholder without the @.
                SqlParameter[] parameters = new SqlParameter[] { 
						new SqlParameter("Id", mId), 
						new SqlParameter("UserCode", mUserCode), 
						new SqlParameter("ModelName", mModelName), 
						new SqlParameter("ModelCode", mModelCode), 
						new SqlParameter("BusinessType", mBusinessType), 
						new SqlParameter("BusinessTitle", mBusinessTitle), 
						new SqlParameter("InnerOrder", mInnerOrder), 
						new SqlParameter("Sys4CreateTime", Sys4CreateTime), 
						new SqlParameter("Sys4Version", Sys4Version), 
						new SqlParameter("ShopCode", mShopCode), 
						new SqlParameter("Sys4EditVersion", mSys4EditVersion)
                };
                return parameters;
            }

            /// <summary>
            /// 返回删除语句
            /// </summary>
            /// <returns>删除指定记录的Sql语句</returns>
            public override string AE_GetDeleteSqlString() 
            { 
                // The statement carries only the @PK_Id placeholder, so it must be executed
                // together with AE_GetPrimaryKeySqlParameters.
                return string.Format("Delete From [PIM_UserFocus] Where {0}", AE_GetPrimaryKeySqlString());
            }

            /// <summary>
            /// 返回该删除语句需要的主键参数 
            /// </summary>
            /// <returns></returns>
            public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
            {
                // The key parameter is named PK_Id, distinct from the insert's Id, so both sets
                // could share one command without a name clash.
                SqlParameter[] parameters = new SqlParameter[]             
                { 
                    new SqlParameter("PK_Id", mId)
                }; 

                return parameters;
            }

            /// <summary> 
            /// 返回用于查询模型主键Where语句
            /// </summary>
            /// <returns>返回用于查询模型主键Where语句</returns>
            public override string AE_GetPrimaryKeySqlString() 
            {
                // Returns the constant clause comparing Id with @PK_Id; string.Concat of a single
                // string just returns that string.
                return string.Concat("[Id]=@PK_Id");
            }
        #endregion
    }
}
