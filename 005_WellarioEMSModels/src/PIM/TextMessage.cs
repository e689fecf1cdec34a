/*
 * Maps rows of the PIM_TextMessage table to TextMessage objects, and turns a TextMessage back into
 * SQL text with parameters. Reading goes through the single-row AE_GetModelInstance. The two table
 * overloads call it once per row and use its null result to drop rows that fail to convert.
 * Writing goes through the overrides: AE_GetInsertSqlString pairs with AE_GetInsertSqlParameters,
 * and AE_GetDeleteSqlString embeds AE_GetPrimaryKeySqlString, so it must be run with
 * AE_GetPrimaryKeySqlParameters. Id, the Sys4 values and the mId and mSys4EditVersion fields come
 * from EMSModelEditable and travel through both paths with the fields declared here.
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
    /// 【模型类】聊天消息
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_TextMessage", TableDescription = "聊天消息")]
    [EMSModelClassOperate(IsAllowedMoreOperate = true, IsNotAllowedUpdate = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class TextMessage : EMSModelEditable
    {
        #region 属性
        
        /// <summary>
        /// 消息编号
        /// </summary>
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "消息编号")]
        public long Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// 发送人员编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "发送人员编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        public string SendUserCode
        {
            get { return mSendUserCode; }
            set { mSendUserCode = value; }
        }

        /// <summary>
        /// 发送人员姓名
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "发送人员姓名")]
        public string Acc4SendUserName
        {
            get { return mAcc4SendUserName; }
            set { mAcc4SendUserName = value; }
        }

        /// <summary>
        /// 接收人员编号
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "接收人员编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        public string RecieveUserCode
        {
            get { return mRecieveUserCode; }
            set { mRecieveUserCode = value; }
        }

        /// <summary>
        /// 接收人员姓名
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "接收人员姓名")]
        public string Acc4RecieveUserName
        {
            get { return mAcc4RecieveUserName; }
            set { mAcc4RecieveUserName = value; }
        }

        /// <summary>
        /// 消息内容
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "消息内容")]
        public string Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }

        /// <summary>
        /// 附属文件
        /// </summary>
        [ModelPropertyData(DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "附属文件")]
        public string EPAFileRootPath
        {
            get { return mEPAFileRootPath; }
            set { mEPAFileRootPath = value; }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "连锁门店")]        
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// Each backing field starts at the DefaultValue given in its property's ModelPropertyData
        /// attribute, which is 0 for the numbers and an empty string for the text. An instance
        /// built with the constructor therefore holds no null text until a setter assigns one.
        /// </summary>
        private long mCode = 0;
        private string mSendUserCode = string.Empty;
        private string mAcc4SendUserName = string.Empty;
        private string mRecieveUserCode = string.Empty;
        private string mAcc4RecieveUserName = string.Empty;
        private string mMessage = string.Empty;
        private string mEPAFileRootPath = string.Empty;
        private int mShopCode = 0;
        
        #endregion
        #region 构造与析构
            /// <summary>
            /// Only chains to the base constructor; the field initializers above supply every value
            /// of a new message.
            /// </summary>
            public TextMessage()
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
            public static TextMessage AE_GetModelInstance(DataRow row) 
            {
                // A failed column lookup or conversion below is caught and turned into a null
                // result, so a bad row does not stop the callers that loop over a table.
                try
                {
                    // Id is rebuilt from the column's text, so that text must parse as a Guid.
                    // Text columns go through ToString, which turns a DBNull into an empty string.
                    // Code, Sys4Version, Sys4CreateTime and Sys4EditVersion are unboxed with
                    // direct casts, so the stored type must match exactly: a Code held as an int
                    // rather than a long, or a DBNull, throws InvalidCastException. Only ShopCode
                    // goes through DataConvertHelper.StoneConvert, with 0 as its second argument.
                    TextMessage model = new TextMessage 
                    { 
                    IsNew = false, 
                    Id =  new Guid(row["Id"].ToString()), 
                    Code =  (long)row["Code"],
						SendUserCode =  row["SendUserCode"].ToString(),
						Acc4SendUserName =  row["Acc4SendUserName"].ToString(),
						RecieveUserCode =  row["RecieveUserCode"].ToString(),
						Acc4RecieveUserName =  row["Acc4RecieveUserName"].ToString(),
						Message =  row["Message"].ToString(),
						ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"],0),
						EPAFileRootPath =  row["EPAFileRootPath"].ToString(),
						Sys4Version =  (long)row["Sys4Version"],
						Sys4CreateTime =  (DateTime)row["Sys4CreateTime"],
						Sys4EditVersion =  (int)row["Sys4EditVersion"],
                    };
                    return model;
                }
                catch (Exception ex)
                {
                    // Logs the error under a tag that names the table and method, then returns
                    // null; the table overloads rely on that null to skip the row.
                    ExceptionHelper.RecordException(ex, "PIM_TextMessage.AE_GetModelInstance");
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
                        // The type pattern fails on null, so a row that could not be converted is
                        // dropped without notice. For example, a table of five rows with one
                        // unparsable Id yields a list of four.
                        if (AE_GetModelInstance(row) is TextMessage item) list.Add(item); 
                    }
                    // An empty table yields an empty list, not null.
                    return list;
                }
                catch (Exception ex)
                {
                    // Reached when the table itself is null, because table.Rows throws, or when
                    // the loop fails. The caller then gets null, which differs from the empty list
                    // returned for an empty table.
                    ExceptionHelper.RecordException(ex, "PIM_TextMessage.AE_GetModelInstance(DataTable table)");
                    return null;
                }
            }

            /// <summary>
            /// 根据数据表内容读取模型列表
            /// </summary>
            /// <param name="table">数据集</param>
            /// <returns></returns>
            public static IList<TextMessage> AE_GetModelInstanceIList(DataTable table) 
            {
                try
                {
                    // Same row loop and skipping rule as the ArrayList overload, collected into a
                    // typed List; the catch below likewise returns null on failure.
                    IList<TextMessage> list = new List<TextMessage>();
                    foreach (DataRow row in table.Rows)
                    {
                        if (AE_GetModelInstance(row) is TextMessage item) list.Add(item);
                    }
                    return list;
                }
                catch (Exception ex)
                {
                    ExceptionHelper.RecordException(ex, "PIM_TextMessage.AE_GetModelInstanceIList");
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
                // Each @ placeholder name must match a parameter name from
                // AE_GetInsertSqlParameters. Adding a column means changing this statement, that
                // array and the row mapping in AE_GetModelInstance together.
                return "INSERT INTO [PIM_TextMessage] " +
"([Id],[Code],[SendUserCode],[Acc4SendUserName],[RecieveUserCode],[Acc4RecieveUserName],[Message],[ShopCode],[EPAFileRootPath],[Sys4Version],[Sys4CreateTime],[Sys4EditVersion]) " +
"VALUES " +
"(@Id,@Code,@SendUserCode,@Acc4SendUserName,@RecieveUserCode,@Acc4RecieveUserName,@Message,@ShopCode,@EPAFileRootPath,@Sys4Version,@Sys4CreateTime,@Sys4EditVersion)";
            }
            /// <summary> 
            /// 返回增加语句所需要的参数
            /// </summary>
            /// <returns>增加语句所需要的参数</returns>
            public override SqlParameter[] AE_GetInsertSqlParameters() 
            { 
                // Values come straight from the backing fields, except Sys4Version and
                // Sys4CreateTime, which are read through the inherited properties. Each parameter
                // name is its placeholder without the @, and the entries follow the column order
                // above.
                SqlParameter[] parameters = new SqlParameter[] { 
						new SqlParameter("Id", mId), 
						new SqlParameter("Code", mCode), 
						new SqlParameter("SendUserCode", mSendUserCode), 
						new SqlParameter("Acc4SendUserName", mAcc4SendUserName), 
						new SqlParameter("RecieveUserCode", mRecieveUserCode), 
						new SqlParameter("Acc4RecieveUserName", mAcc4RecieveUserName), 
						new SqlParameter("Message", mMessage), 
						new SqlParameter("ShopCode", mShopCode), 
						new SqlParameter("EPAFileRootPath", mEPAFileRootPath), 
						new SqlParameter("Sys4Version", Sys4Version), 
						new SqlParameter("Sys4CreateTime", Sys4CreateTime), 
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
                // The WHERE clause holds only @PK_Id, so the statement is incomplete without the
                // parameter from AE_GetPrimaryKeySqlParameters.
                return string.Format("Delete From [PIM_TextMessage] Where {0}", AE_GetPrimaryKeySqlString());
            }

            /// <summary>
            /// 返回该删除语句需要的主键参数 
            /// </summary>
            /// <returns></returns>
            public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
            {
                // Named PK_Id rather than Id, so it cannot clash with the insert set's Id
                // parameter if both arrays share one command.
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
                // string.Concat with a single argument just returns it; the clause selects rows
                // whose Id equals the value bound to @PK_Id.
                return string.Concat("[Id]=@PK_Id");
            }
        #endregion
    }
}
