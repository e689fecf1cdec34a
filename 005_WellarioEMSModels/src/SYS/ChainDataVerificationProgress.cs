/*
 * Maps rows of the SYS_ChainDataVerificationProgress table to objects and back, one record per
 * Code. Each record stores a store number, a model name, a finish date kept as text and a last
 * update time. The DataRow overload of AE_GetModelInstance reads one row and returns null on any
 * failure; the two DataTable overloads loop over rows through it and skip those nulls. The insert
 * string and insert parameters must list the same columns, and delete reuses the Code-based key
 * clause.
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
    /// 连锁数据检查进度
    /// </summary>
    [Serializable,
    ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_ChainDataVerificationProgress",
    TableDescription = "连锁数据检查进度"),
    EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true),
    EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class ChainDataVerificationProgress : EMSModel
    {
        #region 属性增删改查

        /// <summary>
        /// Primary key of the table, up to 200 characters; deletion matches on this value, not on
        /// Id.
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
        /// Store number, 0 by default in both the field and the column metadata.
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
        /// Finish date held as text of at most 100 characters, so any date format is accepted and
        /// none is checked here.
        /// </summary>
        private String mVerificationFinishDate = String.Empty;
        /// <summary>
        /// 对比完成时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对比完成时间"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String VerificationFinishDate
        {
            get { return mVerificationFinishDate; }
            set { mVerificationFinishDate = value; }
        }

        /// <summary>
        /// Unlike the error record, this table carries a last update time rather than a create
        /// time; it has no initializer and starts as DateTime.MinValue.
        /// </summary>
        private DateTime mSys4LastUpdateTime;
        /// <summary>
        /// 最后更新时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "最后更新时间"),
        ModelPropertyData(IsAllowNull = false)]
        public DateTime Sys4LastUpdateTime
        {
            get { return mSys4LastUpdateTime; }
            set { mSys4LastUpdateTime = value; }
        }
        #endregion 属性增删改查

        #region 自定义方法

        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static ChainDataVerificationProgress AE_GetModelInstance(DataRow row)
        {
            // Any exception while building the object is caught, logged and turned into a null
            // return, so callers must check for null.
            try
            {
                ChainDataVerificationProgress item = new ChainDataVerificationProgress();
                // Marked as not new because the values come from an existing row.
                item.IsNew = false;

                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                // Only ShopCode is converted through StoneConvert, with 0 as the fallback passed
                // in.
                item.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                item.ModelFullName = row["ModelFullName"].ToString();
                item.VerificationFinishDate = row["VerificationFinishDate"].ToString();
                // A NULL here fails the unboxing cast, which sends the whole row to the catch and
                // yields null.
                item.Sys4LastUpdateTime = (DateTime)row["Sys4LastUpdateTime"];

                return item;
            }
            catch (Exception ex)
            {
                // The tag names the table and method so the logged error can be traced to this
                // reader.
                ExceptionHelper.RecordException(ex, "SYS_ChainDataVerificationProgress.AE_GetModelInstance");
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
                    // Rows whose conversion returned null fail the type pattern and are left out,
                    // so the list may be shorter than table.Rows.
                    if (AE_GetModelInstance(row) is ChainDataVerificationProgress item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Reached when the loop itself fails, for example on a null table; the caller then
                // gets null.
                ExceptionHelper.RecordException(ex, "SYS_ChainDataVerificationProgress.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static IList<ChainDataVerificationProgress> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed twin of the ArrayList overload with the same skip-on-null rule.
                IList<ChainDataVerificationProgress> ilist = new List<ChainDataVerificationProgress>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ChainDataVerificationProgress item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_ChainDataVerificationProgress.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获得表的插入数据的Sql语句
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            // Placeholder names and order match the parameter array below; Id is written even
            // though Code is the key.
            return "INSERT INTO [SYS_ChainDataVerificationProgress] ([Id],[Code],[ShopCode],[ModelFullName],[VerificationFinishDate],[Sys4LastUpdateTime]) VALUES (@Id,@Code,@ShopCode,@ModelFullName,@VerificationFinishDate,@Sys4LastUpdateTime)";
        }

        /// <summary>
        /// 获得表的插入数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names carry no @ prefix but match the placeholders in the INSERT text; values come
            // from the backing fields, mId from the base class.
            return new SqlParameter[]
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("ModelFullName", this.mModelFullName),
                new SqlParameter("VerificationFinishDate", this.mVerificationFinishDate),
                new SqlParameter("Sys4LastUpdateTime", this.mSys4LastUpdateTime)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetDeleteSqlString()
        {
            // Built from AE_GetPrimaryKeySqlString so the delete condition stays the same as the
            // key clause.
            return String.Format("Delete From [SYS_ChainDataVerificationProgress] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获得表的删除数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Bound to the placeholder in the key clause; the PK_ prefix keeps it apart from the
            // insert's Code parameter.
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
