/*
 * Maps rows of the CRM_BonusPointsExchangeSpec table, each a points-redemption option, onto
 * objects, and supplies the parameterized SQL for inserting and deleting them. Rows are read
 * through AE_GetModelInstance, where the single-row overload does the conversion and the table
 * overloads loop over it. For writes, the SQL text from AE_GetInsertSqlString or
 * AE_GetDeleteSqlString must be run with its matching parameter array. Identity and version values
 * (mId, mSys4CreateTime, mSys4Version, mSys4EditVersion) are not declared here and come from the
 * EMSModelEditable base class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Wellario.EMS;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_BonusPointsExchangeSpec", TableDescription = "积分兑换配置")]
    public class BonusPointsExchangeSpec : EMSModelEditable
    {
        #region 属性定义程序段.
        /// <summary>
        /// Code is the only column declared with IsAllowNull = false, so it is the one value a
        /// record must always carry.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "兑换编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "兑换项目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        /// <summary>
        /// Declared long so that it matches the exact (long) unboxing in AE_GetModelInstance and
        /// the Int64 value sent as a parameter on insert.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "兑换积分")]
        [ModelPropertyData(DefaultValue = 0)]
        public long BonusPoints
        {
            get { return mBonusPoints; }
            set { mBonusPoints = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "耗材编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string MaterialCode
        {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "兑换状态")]
        [ModelPropertyData(DefaultValue = "正常", DataLength = 10)]
        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
        /// <summary>
        /// The backing fields start at the same values as the DefaultValue attributes, so a new
        /// instance already holds the column defaults before anything is assigned.
        /// </summary>
        private string mCode = string.Empty;
        private string mName = string.Empty;
        private long mBonusPoints = 0;
        private string mRemark = string.Empty;
        private string mMaterialCode = string.Empty;
        private string mDescription = string.Empty;
        /// <summary>
        /// Keep this initial value in step with the "正常" DefaultValue on Status.
        /// </summary>
        private string mStatus = "正常";
        #endregion 属性定义程序段.

        #region 构造函数及方法定义程序段.
        public BonusPointsExchangeSpec()
            : base()
        {
        }
        /// <summary>
        /// 重载ToString方法。
        /// </summary>
        public override string ToString()
        {
            // For example, Code "A01" and Name "Mug" give "A01-Mug".
            return string.Format("{0}-{1}", Code, Name);
        }
        #endregion 构造函数及方法定义程序段.
 
        #region 模型数据操作函数定义程序段.

        /// <summary>
        /// Builds one instance from a row; IsNew is set to false so the object is treated as
        /// already stored rather than pending insert.
        /// </summary>
        public static BonusPointsExchangeSpec AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                BonusPointsExchangeSpec returnValue = new BonusPointsExchangeSpec();
                returnValue.IsNew = false;
                // The Guid constructor parses the column's text form, so any value that is not a
                // GUID throws here and is caught below.
                returnValue.Id = new System.Guid(row["Id"].ToString());
                returnValue.Code = row["Code"].ToString();
                returnValue.Name = row["Name"].ToString();
                // These are direct unboxing casts, so BonusPoints and Sys4Version must be Int64,
                // Sys4EditVersion Int32 and Sys4CreateTime DateTime; a DBNull or another numeric
                // type throws InvalidCastException. The string columns use ToString instead, which
                // turns DBNull into an empty string.
                returnValue.BonusPoints = (long)row["BonusPoints"];
                returnValue.Remark = row["Remark"].ToString();
                returnValue.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                returnValue.Sys4Version = (long)row["Sys4Version"];
                returnValue.MaterialCode = row["MaterialCode"].ToString();
                returnValue.Description = row["Description"].ToString();
                returnValue.Status = row["Status"].ToString();
                returnValue.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return returnValue;
            }
            catch (System.Exception Ex)
            {
                // Any conversion failure is logged and then reported as a null return instead of
                // an exception, so callers must check for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(Ex, "CRM_BonusPointsExchangeSpec.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Because the row overload catches its own errors, a bad row is left out and the
        /// loop continues. This catch is reached only when the table itself cannot be enumerated,
        /// for example when it is null.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList returnValue = new System.Collections.ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BonusPointsExchangeSpec item) returnValue.Add(item);
                }
                return returnValue;
            }
            catch (System.Exception Ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(Ex, "CRM_BonusPointsExchangeSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Same loop as the ArrayList overload but typed, so it likewise leaves out
        /// rows that fail to convert.
        /// </summary>
        public static IList<BonusPointsExchangeSpec> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<BonusPointsExchangeSpec> returnValue = new List<BonusPointsExchangeSpec>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BonusPointsExchangeSpec item) returnValue.Add(item);
                }
                return returnValue;
            }
            catch (System.Exception Ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(Ex, "CRM_BonusPointsExchangeSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// The column list, the VALUES placeholders and the names in AE_GetInsertSqlParameters must
        /// all stay aligned; adding a column means changing all three.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [CRM_BonusPointsExchangeSpec] ([Id],[Code],[Name],[BonusPoints],[Remark],[Sys4CreateTime],[Sys4Version],[MaterialCode],[Description],[Status],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@BonusPoints,@Remark,@Sys4CreateTime,@Sys4Version,@MaterialCode,@Description,@Status,@Sys4EditVersion)";
        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each name is the placeholder without its leading @, and these are the current field
            // values, so build the array only after every property has been set.
            return new SqlParameter[]
            { 
                new SqlParameter("Id",mId),
                new SqlParameter("Code",mCode),
                new SqlParameter("Name",mName),
                new SqlParameter("BonusPoints",mBonusPoints),
                new SqlParameter("Remark",mRemark),
                new SqlParameter("Sys4CreateTime",mSys4CreateTime),
                new SqlParameter("Sys4Version",mSys4Version),
                new SqlParameter("MaterialCode",mMaterialCode),
                new SqlParameter("Description",mDescription),
                new SqlParameter("Status",mStatus),
                new SqlParameter("Sys4EditVersion",mSys4EditVersion)
            };
        }
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [CRM_BonusPointsExchangeSpec] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// The name PK_Id differs from the Id used on insert, and it has to match the placeholder
        /// in AE_GetPrimaryKeySqlString.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
            { 
                new SqlParameter("PK_Id",mId)
            };
        }
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion 模型数据操作函数定义程序段.
    }
}
