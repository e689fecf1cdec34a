/*
 * Maps rows of the GSS_EMSVersionHistory table to EMSVersionHistory objects and back. Reading
 * starts at AE_GetModelInstance(DataRow); the two DataTable methods call it once per row and skip
 * rows it cannot convert. Writing goes through overrides that return parameterized SQL text and
 * matching SqlParameter arrays, both built from the private fields. The delete statement embeds
 * the primary-key clause, so it must run with the parameters from AE_GetPrimaryKeySqlParameters,
 * whose PK_Id name matches that clause's placeholder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// EMS-中心服务-版本历史管理 
    /// </summary> 
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_EMSVersionHistory", TableDescription = "版本历史记录信息")]
    public class EMSVersionHistory : Wellario.EMS.Models.EMSModel
    {
        private string mCode = string.Empty;
        /// <summary>
        /// The numeric fields start at zero, so an object that is never assigned is inserted with
        /// zeros rather than nulls.
        /// </summary>
        private int mShopCode = 0;
        private long mVersion = 0;
        private int mVersion1 = 0;
        private int mVersion2 = 0;
        private int mVersion3 = 0;
        private string mISeeUserCodes = string.Empty; 
        /// <summary>
        /// This is set when the object is constructed, so a new record that is never assigned is
        /// stamped with its creation time in UTC; rows loaded from storage overwrite it.
        /// </summary>
        private DateTime mSys4StartTimeUTC = DateTime.UtcNow;
         
        /// <summary>
        /// 构造函数
        /// </summary>
        public EMSVersionHistory()
        {
        }

        #region 模型自定义长数据(解决SQL最大长度限制)


        #endregion

        #region 自动生成的属性和方法

        /// <summary>
        /// [属性.版本历史.编号]
        /// </summary>
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "编号")]
        public string Code { get { return mCode; } set { mCode = value; } }

		/// <summary>
        /// [属性.版本历史.门店编号]
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "门店编号")]
        public int ShopCode { get { return mShopCode; } set { mShopCode = value; } }

		/// <summary>
        /// [属性.版本历史.版本号码]
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "版本号码")]
        public long Version { get { return mVersion; } set { mVersion = value; } }

		/// <summary>
        /// [属性.版本历史.版本号码（代数）]
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "版本号码（代数）")]
        public int Version1 { get { return mVersion1; } set { mVersion1 = value; } }

		/// <summary>
        /// [属性.版本历史.版本号码（分段版本）]
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "版本号码（分段版本）")]
        public int Version2 { get { return mVersion2; } set { mVersion2 = value; } }

		/// <summary>
        /// [属性.版本历史.版本号码（累计版本）]
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "版本号码（累计版本）")]
        public int Version3 { get { return mVersion3; } set { mVersion3 = value; } }

		/// <summary>
        /// [属性.版本历史.点击过的用户编号]
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "点击过的用户编号")]
        public string ISeeUserCodes { get { return mISeeUserCodes; } set { mISeeUserCodes = value; } }

		 /// <summary>
        /// [属性.版本历史.启动时间]
        /// </summary>
        [ModelPropertyCommon(ChinaName = "启动时间")]
        public DateTime Sys4StartTimeUTC { get { return mSys4StartTimeUTC; } set { mSys4StartTimeUTC = value; } }

		/// <summary>
        /// 根据DataTable返回单个实例
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns></returns>
        public static EMSVersionHistory AE_GetModelInstance(DataRow row)
        {
            try
            {
                EMSVersionHistory oItem = new EMSVersionHistory();

                // The object is built from an existing stored row, so it is flagged as not new
                // before the fields are copied in.
                oItem.IsNew = false;

                // The Id text is parsed back into a Guid; a value that is not a valid Guid throws
                // and sends the whole row to the catch block.
                oItem.Id = new Guid(row["Id"].ToString());
                oItem.Code = row["Code"].ToString();
                // Unlike the casts below, ShopCode goes through StoneConvert with a fallback of 0.
                oItem.ShopCode = row["ShopCode"].StoneConvert<int>(0);
                // These are unboxing casts, so the column types must match exactly; a DBNull
                // value, or a bigint Version column returned as int, throws InvalidCastException
                // and the method returns null.
                oItem.Version = (long)row["Version"];
                oItem.Version1 = (int)row["Version1"];
                oItem.Version2 = (int)row["Version2"];
                oItem.Version3 = (int)row["Version3"];
                oItem.ISeeUserCodes = row["ISeeUserCodes"].ToString();
                oItem.Sys4StartTimeUTC = (DateTime)row["Sys4StartTimeUTC"];

                return oItem;
            }
            catch (Exception exp)
            {
                // A failed row is recorded under this method's name and yields null instead of an
                // exception, so callers must check for null.
                exp.RecordException("GSS_EMSVersionHistory.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据DataTable返回实例列表
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList oArrayList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern also rejects null, so failed rows are silently dropped: a
                    // 3-row table with one bad row gives a 2-item list.
                    if (AE_GetModelInstance(row) is EMSVersionHistory item) oArrayList.Add(item);
                }

                return oArrayList;
            }
            catch (Exception exp)
            {
                exp.RecordException("GSS_EMSVersionHistory.AE_GetModelInstance(DataTable table)");
                // A null table throws on table.Rows inside the try and ends here as null, while an
                // empty table returns an empty list.
                return null;
            }
        }

        /// <summary>
        /// 根据数据集返回实例列表(泛型方法)
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns></returns>
        public static IList<EMSVersionHistory> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<EMSVersionHistory> oList = new List<EMSVersionHistory>();
                foreach (DataRow row in table.Rows)
                {
                    // Same row-skipping rule as the ArrayList version, but the result is strongly
                    // typed.
                    if (AE_GetModelInstance(row) is EMSVersionHistory item) oList.Add(item);
                }

                return oList;
            }
            catch (Exception exp)
            {
                exp.RecordException("GSS_EMSVersionHistory.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入命令的SQL
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders share one order and one set of names
            // with AE_GetInsertSqlParameters, so adding a column means editing both methods.
            return "INSERT INTO [GSS_EMSVersionHistory] ([Id],[Code],[ShopCode],[Version],[Version1],[Version2],[Version3],[ISeeUserCodes],[Sys4StartTimeUTC]) VALUES (@Id,@Code,@ShopCode,@Version,@Version1,@Version2,@Version3,@ISeeUserCodes,@Sys4StartTimeUTC)";
        }

        /// <summary>
        /// 获取插入命令的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
             // The values are read from the fields when this is called, so set all properties
             // before building the parameters.
             return new SqlParameter[]{new SqlParameter("Id", mId), new SqlParameter("Code", mCode), new SqlParameter("ShopCode", mShopCode), new SqlParameter("Version", mVersion), new SqlParameter("Version1", mVersion1), new SqlParameter("Version2", mVersion2), new SqlParameter("Version3", mVersion3), new SqlParameter("ISeeUserCodes", mISeeUserCodes), new SqlParameter("Sys4StartTimeUTC", mSys4StartTimeUTC)};
        }

        /// <summary>
        /// 获取删除数据的SqlCommand
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // This expands to "Delete From [GSS_EMSVersionHistory] Where [Id]=@PK_Id" and only
            // works with the PK_Id parameter supplied.
            return $"Delete From [GSS_EMSVersionHistory] Where {AE_GetPrimaryKeySqlString()}";
        }

        /// <summary>
        /// 获取主键数据的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id differs from the insert's Id, so key parameters and column parameters
            // can share one command without a name clash.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        /// <summary>
        /// 获取主键值(SQL)
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // This clause is a constant, so it always identifies a row by Id alone.
            return $"[Id]=@PK_Id";
        }

        #endregion
    }
}
