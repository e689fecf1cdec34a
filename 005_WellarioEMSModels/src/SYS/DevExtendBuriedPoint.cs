/*
 * Maps rows of the SYS_DevExtendBuriedPoint table, each holding a code, a scope, a block of
 * extension source text, an enable flag and a store number. Unlike the chain-check records it
 * derives from EMSModelEditable and also reads Sys4CreateTime, Sys4Version and Sys4EditVersion
 * from each row, which this class sets but does not declare. Rows are identified by Id, so Code is
 * ordinary data here. Reading follows the same path as the other models: the DataRow reader
 * returns null on any failure and the DataTable readers drop those nulls. Class attributes mark it
 * for client and server buffering, clearing local data before join, and editing by base.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 开发扩展埋点
    /// </summary>
    [Serializable,
    ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_DevExtendBuriedPoint",
    TableDescription = "开发扩展埋点"),
    EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true),
    EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true),
    EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class DevExtendBuriedPoint : EMSModelEditable
    {
        #region 属性经常删改查

        /// <summary>
        /// Not a key here, unlike Code in the chain-check tables; up to 300 characters.
        /// </summary>
        private String mCode = String.Empty;
        /// <summary>
        /// 埋点编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "埋点编号"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 300)]
        public String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        private String mScope = String.Empty;
        /// <summary>
        /// 适用范围
        /// </summary>
        [ModelPropertyCommon(ChinaName = "适用范围"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String Scope
        {
            get { return mScope; }
            set { mScope = value; }
        }

        /// <summary>
        /// No DataLength is given, so the metadata sets no length for the source text.
        /// </summary>
        private String mSourceCode = String.Empty;
        /// <summary>
        /// 扩展代码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展代码"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        public String SourceCode
        {
            get { return mSourceCode; }
            set { mSourceCode = value; }
        }

        /// <summary>
        /// Disabled by default; the reader casts the column straight to Boolean.
        /// </summary>
        private Boolean mIsEnable = false;
        /// <summary>
        /// 是否可用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可用"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = false)]
        public Boolean IsEnable
        {
            get { return mIsEnable; }
            set { mIsEnable = value; }
        }

        /// <summary>
        /// The only property here whose metadata lacks IsAllowNull = false, and the reader maps a
        /// NULL value to 0.
        /// </summary>
        private Int32 mShopCode = 0;
        /// <summary>
        /// 所属门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属门店"),
        ModelPropertyData(DefaultValue = 0)]
        public Int32 ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        #endregion 属性经常删改查

        #region 自定义方法
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static DevExtendBuriedPoint AE_GetModelInstance(DataRow row)
        {
            // A failure in any single cast below, such as a NULL IsEnable or Sys4Version, is
            // caught, logged and turned into null.
            try
            {
                DevExtendBuriedPoint item = new DevExtendBuriedPoint();
                // Marked as not new because the values come from a stored row.
                item.IsNew = false;

                item.Id = new Guid(row["Id"].ToString());
                item.Code = row["Code"].ToString();
                item.Scope = row["Scope"].ToString();
                item.SourceCode = row["SourceCode"].ToString();
                // Unboxing cast: the column must hold a bit value, and NULL throws
                // InvalidCastException.
                item.IsEnable = (Boolean)row["IsEnable"];
                // Explicit DBNull check, so a NULL store number reads as 0 instead of failing the
                // row.
                item.ShopCode = row["ShopCode"] == DBNull.Value ? 0 : (Int32)row["ShopCode"];
                item.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4Version must unbox as Int64 and Sys4EditVersion as Int32; a column of
                // another numeric type throws even when the value would fit.
                item.Sys4Version = (Int64)row["Sys4Version"];
                item.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_DevExtendBuriedPoint.AE_GetModelInstance");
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
                    DevExtendBuriedPoint item = AE_GetModelInstance(row);
                    // A null item means the row failed to load; it is skipped so one bad row does
                    // not empty the list.
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_DevExtendBuriedPoint.AE_GetModelInstance(DataTable table)");
                // Reached only when the loop itself fails, such as on a null table; the caller
                // gets null.
                return null;
            }
        }
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static IList<DevExtendBuriedPoint> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<DevExtendBuriedPoint> ilist = new List<DevExtendBuriedPoint>();
                foreach (DataRow row in table.Rows)
                {
                    DevExtendBuriedPoint item = AE_GetModelInstance(row);
                    if (item != null)
                    {
                        // Same skip rule as the ArrayList overload, in a typed list; an empty
                        // table gives an empty list.
                        ilist.Add(item);
                    }
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_DevExtendBuriedPoint.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获得表的插入数据的Sql语句
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            // Nine columns, including the three version fields, in the same order as the parameter
            // array below.
            return "INSERT INTO [SYS_DevExtendBuriedPoint] ([Id],[Code],[Scope],[SourceCode],[IsEnable],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Scope,@SourceCode,@IsEnable,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获得表的插入数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from backing fields; mId, mSys4CreateTime, mSys4Version and
            // mSys4EditVersion are not declared in this class.
            return new SqlParameter[]
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("Scope",this.mScope),
                new SqlParameter("SourceCode",this.mSourceCode),
                new SqlParameter("IsEnable",this.mIsEnable),
                new SqlParameter("ShopCode",this.mShopCode),
                new SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
                new SqlParameter("Sys4Version",this.mSys4Version),
                new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetDeleteSqlString()
        {
            // The condition comes from AE_GetPrimaryKeySqlString, so delete matches on Id.
            return String.Format("Delete From [SYS_DevExtendBuriedPoint] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获得表的删除数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key is Id here, so two rows with the same Code are still deleted separately.
            return new SqlParameter[]
            {
                new SqlParameter("PK_Id",this.mId)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion 自定义方法
    }
}
