/*
 * Maps rows of the SYS_ChainDataVerificationErrorRecord table to objects and back. The
 * AE_GetModelInstance overloads build records from a DataRow or from a whole DataTable. The insert
 * and delete members give the framework SQL text and matching parameter arrays. Each record holds
 * a store number, a model name, a compared time range kept as text and a difference description.
 * The DataTable overloads hand every row to the DataRow overload, so a column change must be made
 * there, in the INSERT text and in the insert parameters together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 连锁数据检查错误记录
    /// </summary>
    [Serializable,
    ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_ChainDataVerificationErrorRecord",
    TableDescription = "连锁数据检查错误记录"),
    EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true),
    EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class ChainDataVerificationErrorRecord : EMSModel
    {
        #region 属性增删改查

        /// <summary>
        /// Primary key of the table, up to 200 characters; delete finds the row by this value
        /// through PK_Code, not by Id.
        /// </summary>
        private String mCode = "";
        /// <summary>
        /// 索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "索引编号"),
        ModelPropertyData(IsAllowNull = false, IsPrimaryKey = true, DataLength = 200)]
        public String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// Store number, 0 by default both here and in the column metadata.
        /// </summary>
        private Int32 mShopCode = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        public Int32 ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        private String mModelFullName = String.Empty;
        /// <summary>
        /// 对象名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对象名称"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 200)]
        public String ModelFullName
        {
            get { return mModelFullName; }
            set { mModelFullName = value; }
        }

        /// <summary>
        /// The compared time range is kept as text of at most 100 characters, not as a DateTime, so
        /// nothing here parses or checks it.
        /// </summary>
        private String mVerificationTime = String.Empty;
        /// <summary>
        /// 对比时间范围
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对比时间范围"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String VerificationTime
        {
            get { return mVerificationTime; }
            set { mVerificationTime = value; }
        }

        /// <summary>
        /// Widest column at 4000 characters; the length is metadata only and nothing in this class
        /// cuts a longer value before insert.
        /// </summary>
        private String mDifferenceDescribe = String.Empty;
        /// <summary>
        /// 对比描述
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对比描述"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 4000)]
        public String DifferenceDescribe
        {
            get { return mDifferenceDescribe; }
            set { mDifferenceDescribe = value; }
        }

        /// <summary>
        /// No initializer, so a new object holds DateTime.MinValue until set; the row reader casts
        /// this column directly.
        /// </summary>
        private DateTime mSys4CreateTime;
        /// <summary>
        /// 创建时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建时间"),
        ModelPropertyData(IsAllowNull = false)]
        public DateTime Sys4CreateTime
        {
            get { return mSys4CreateTime; }
            set { mSys4CreateTime = value; }
        }
        #endregion 属性增删改查

        #region 自定义方法

        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static ChainDataVerificationErrorRecord AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading the row, such as a missing column, a malformed Id or a
            // NULL creation time, is recorded and turned into a null result instead of an
            // exception.
            try
            {
                ChainDataVerificationErrorRecord item = new ChainDataVerificationErrorRecord();
                item.IsNew = false;

                // Id is parsed from the column's text, so the column must hold text that Guid's
                // string constructor accepts.
                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                // ShopCode goes through DataConvertHelper.StoneConvert with 0 as the given
                // fallback, while the string columns use ToString directly.
                item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                item.ModelFullName = row["ModelFullName"].ToString();
                item.VerificationTime = row["VerificationTime"].ToString();
                item.DifferenceDescribe = row["DifferenceDescribe"].ToString();
                // Unboxing cast: the column must hold a DateTime, and DBNull throws
                // InvalidCastException, which the catch below takes.
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_ChainDataVerificationErrorRecord.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern also rejects null, so a row that failed to load is dropped;
                    // for 5 rows with one bad Id the list holds 4 items.
                    if (AE_GetModelInstance(row) is ChainDataVerificationErrorRecord item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Only failures outside the per-row call land here, for example a null table, and
                // then the caller gets null rather than an empty list.
                ExceptionHelper.RecordException(ex, "SYS_ChainDataVerificationErrorRecord.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static IList<ChainDataVerificationErrorRecord> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same per-row logic as the ArrayList overload but typed; an empty table gives an
                // empty list, not null.
                IList<ChainDataVerificationErrorRecord> ilist = new List<ChainDataVerificationErrorRecord>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ChainDataVerificationErrorRecord item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_ChainDataVerificationErrorRecord.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获得表的插入数据的Sql语句
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            // Columns and placeholders follow the same order as the array from
            // AE_GetInsertSqlParameters; a new column needs both edits.
            return "INSERT INTO [SYS_ChainDataVerificationErrorRecord] ([Id],[Code],[ShopCode],[ModelFullName],[VerificationTime],[DifferenceDescribe],[Sys4CreateTime]) VALUES (@Id,@Code,@ShopCode,@ModelFullName,@VerificationTime,@DifferenceDescribe,@Sys4CreateTime)";
        }

        /// <summary>
        /// 获得表的插入数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // mId is not declared in this class and comes from EMSModel; the other values are read
            // straight from the backing fields.
            return new SqlParameter[]
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("ModelFullName", this.mModelFullName),
                new SqlParameter("VerificationTime", this.mVerificationTime),
                new SqlParameter("DifferenceDescribe", this.mDifferenceDescribe),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetDeleteSqlString()
        {
            // The WHERE clause is taken from AE_GetPrimaryKeySqlString, so delete matches on Code
            // only.
            return String.Format("Delete From [SYS_ChainDataVerificationErrorRecord] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获得表的删除数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps this name apart from the Code parameter of the insert set.
            return new SqlParameter[]
            {
                new SqlParameter("PK_Code",this.mCode)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
        #endregion 自定义方法
    }
}
