/*
 * Converts rows of the HRM_UserFingerprint table to in-memory models and turns a model back into
 * parameterized SQL. A record holds an employee code, five fingerprint byte arrays and a shop
 * code, plus an Id and Sys4 fields from the base class. Loading always goes through
 * AE_GetModelInstance(DataRow), and both DataTable overloads call it once per row. For writing,
 * the insert SQL string is paired with the insert parameters, and the delete string with the
 * primary-key parameters, because their placeholder names differ.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Common;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.HRM
{
#region 员工指纹 Attributes
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)", IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_UserFingerprint", TableDescription = "员工指纹")]
#endregion
    public class UserFingerprint : EMSModelEditable
    {
        #region 构造函数 + Create Instance
        public UserFingerprint() { }

        /// <summary>
        /// Builds one model from a row. The result is marked as not new because it came from stored
        /// data.
        /// </summary>
        public static UserFingerprint AE_GetModelInstance(DataRow row)
        {
            try
            {
                UserFingerprint tModel = new UserFingerprint();
                tModel.IsNew = false;//从数据库获取的当然不是新增的

                // The Id goes through ToString and the Guid parser, so a value that is not in Guid
                // format throws here.
                tModel.Id = new Guid(row["Id"].ToString());
                tModel.Code = row["Code"].ToString();
                // A direct cast throws InvalidCastException on a DBNull blob. The catch below then
                // turns it into a null result for the whole row.
                tModel.Fingerprint1 = (byte[])row["Fingerprint1"];
                tModel.Fingerprint2 = (byte[])row["Fingerprint2"];
                tModel.Fingerprint3 = (byte[])row["Fingerprint3"];
                tModel.Fingerprint4 = (byte[])row["Fingerprint4"];
                tModel.Fingerprint5 = (byte[])row["Fingerprint5"];
                tModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Unboxing only works if the column holds a long; a boxed int would throw, so the
                // column type must match exactly.
                tModel.Sys4Version = (long)row["Sys4Version"];
                // Only ShopCode goes through the converter, with 0 as the fallback value, instead
                // of a direct cast.
                tModel.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                tModel.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return tModel;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers must check for null instead of
                // catching.
                ExceptionHelper.RecordException(ex, "HRM_UserFingerprint.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Returns an untyped ArrayList; AE_GetModelInstanceIList below does the same work with a
        /// typed list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList lst = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails conversion gives null and fails the type pattern, so it is
                    // skipped. The list can therefore hold fewer items than the table has rows.
                    if (AE_GetModelInstance(row) is UserFingerprint item) lst.Add(item);
                }
                return lst;
            }
            catch (Exception ex)
            {
                // A null table throws when Rows is read, so it reaches this catch and returns
                // null. An empty table returns an empty list.
                ExceptionHelper.RecordException(ex, "HRM_UserFingerprint.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Behaves like the ArrayList overload, including skipping bad rows and returning null when
        /// it fails.
        /// </summary>
        public static IList<UserFingerprint> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<UserFingerprint> lst = new List<UserFingerprint>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserFingerprint item) lst.Add(item);
                }
                return lst;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_UserFingerprint.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 数据属性
        /// <summary>
        /// Starts as an empty string, so a new instance never sends a null code. The attribute
        /// limits it to 100 characters.
        /// </summary>
        private String mCode = String.Empty;
        /// <summary>
        /// 员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName="员工编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// Starts as a zero-length array, so a freshly created model inserts an empty blob and not
        /// null. The same holds for the other four fingerprint fields.
        /// </summary>
        private byte[] mFingerprint1 = new byte[0];
        /// <summary>
        /// 指纹1
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指纹1")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] Fingerprint1
        {
            get { return mFingerprint1; }
            set { mFingerprint1 = value; }
        }

        private byte[] mFingerprint2 = new byte[0];
        /// <summary>
        /// 指纹2
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指纹2")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] Fingerprint2
        {
            get { return mFingerprint2; }
            set { mFingerprint2 = value; }
        }

        private byte[] mFingerprint3 = new byte[0];
        /// <summary>
        /// 指纹3
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指纹3")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] Fingerprint3
        {
            get { return mFingerprint3; }
            set { mFingerprint3 = value; }
        }

        private byte[] mFingerprint4 = new byte[0];
        /// <summary>
        /// 指纹4
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指纹4")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] Fingerprint4
        {
            get { return mFingerprint4; }
            set { mFingerprint4 = value; }
        }

        private byte[] mFingerprint5 = new byte[0];
        /// <summary>
        /// 指纹5
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指纹5")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte[] Fingerprint5
        {
            get { return mFingerprint5; }
            set { mFingerprint5 = value; }
        }

        /// <summary>
        /// Defaults to 0, which matches both the attribute default and the fallback used when
        /// loading.
        /// </summary>
        private Int32 mShopCode = 0;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName="连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public Int32 ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        #endregion

        #region AE
        public override String AE_GetInsertSqlString()
        {
            return @"INSERT INTO [HRM_UserFingerprint] ([Id],[Code],[Fingerprint1],[Fingerprint2],[Fingerprint3],[Fingerprint4],[Fingerprint5],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) "+
"VALUES (@Id,@Code,@Fingerprint1,@Fingerprint2,@Fingerprint3,@Fingerprint4,@Fingerprint5,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
        }
        /// <summary>
        /// Reads the backing fields, including mId and the Sys4 fields from the base class, at the
        /// moment of the call. Set the values first, then build the parameters.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[]{
new SqlParameter("Id",mId),
new SqlParameter("Code",mCode),
new SqlParameter("Fingerprint1",mFingerprint1),
new SqlParameter("Fingerprint2",mFingerprint2),
new SqlParameter("Fingerprint3",mFingerprint3),
new SqlParameter("Fingerprint4",mFingerprint4),
new SqlParameter("Fingerprint5",mFingerprint5),
new SqlParameter("Sys4CreateTime",mSys4CreateTime),
new SqlParameter("Sys4Version",mSys4Version),
new SqlParameter("ShopCode",mShopCode),
new SqlParameter("Sys4EditVersion",mSys4EditVersion)};
        }

        public override String AE_GetDeleteSqlString()
        {
            return String.Format("Delete From [HRM_UserFingerprint] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// Supplies the single PK_Id parameter that both the delete string and the primary-key
        /// condition expect.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }
        public override String AE_GetPrimaryKeySqlString()
        {
            return @"[Id]=@PK_Id";
        }

        #endregion
    }
}
