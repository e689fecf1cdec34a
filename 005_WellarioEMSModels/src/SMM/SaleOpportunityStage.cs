/*
 * Models one stage record of SMM_SaleOpportunityStage as an editable entity and maps it to and
 * from ADO.NET. AE_GetModelInstance(DataRow) reads one row, and the DataTable and IList overloads
 * call it per row, dropping any row that fails. Writes use the INSERT text together with its
 * parameter array, matched by name. Deletes use AE_GetDeleteSqlString, which embeds
 * AE_GetPrimaryKeySqlString, together with AE_GetPrimaryKeySqlParameters. Id, Sys4CreateTime,
 * Sys4Version and Sys4EditVersion are read and written beside the declared properties, but their
 * fields are inherited from EMSModelEditable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 对应SMM_SaleOpportunityStage表的C#类
    /// <para>销售机会阶段</para>
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityStage", TableDescription = "销售机会阶段")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class SaleOpportunityStage : EMSModelEditable
    {
        #region 构造
        /// <summary>
        /// 默认构造
        /// </summary>
        public SaleOpportunityStage()
        {

        }
        #endregion

        #region 属性
        /// <summary>
        /// 阶段编号
        /// </summary>
        private string mCode = string.Empty;
        /// <summary>
        /// Code carries IsInsertShopCodeStart_0_WhenJoin, as do SaleOpportunityCode and
        /// ChargeUserCode. No other property has it.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "阶段编号")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// 销售机会编号
        /// </summary>
        private string mSaleOpportunityCode = string.Empty;
        /// <summary>
        /// SaleOpportunityCode points at SMM_SaleOpportunity. Its attributes declare a reference
        /// update and a reference delete with DeleteStyle_IsRemoveRecord set. The setter itself
        /// performs no check, so any string is accepted.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "销售机会编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "SMM_SaleOpportunity")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefDelete(RefTableName = "SMM_SaleOpportunity", DeleteStyle_IsRemoveRecord = true)]
        public string SaleOpportunityCode
        {
            get { return mSaleOpportunityCode; }
            set { mSaleOpportunityCode = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime mStartTime;
        /// <summary>
        /// StartTime has no initializer, so a new instance holds DateTime.MinValue. Unlike EndTime,
        /// it goes into the INSERT parameters unchanged, with no conversion to DBNull.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime? mEndTime = null;
        /// <summary>
        /// EndTime is nullable. The insert parameter builder treats null, DateTime.MinValue and
        /// DateTime.MaxValue alike and writes DBNull for each.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = null)]
        public DateTime? EndTime
        {
            get { return mEndTime; }
            set { mEndTime = value; }
        }

        /// <summary>
        /// 阶段类型
        /// </summary>
        private string mStageSpecCode = string.Empty;
        /// <summary>
        /// The delete-check condition restricts the check to stages whose opportunity has Status
        /// '跟踪'. Reason4NotAllowedDelete holds the message tied to the referenced BDC_EnumItem.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "阶段类型")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "SaleOpportunityCode IN (Select Code From SMM_SaleOpportunity Where Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的销售机会的阶段使用此配置数据，不可删除。")]
        public string StageSpecCode
        {
            get { return mStageSpecCode; }
            set { mStageSpecCode = value; }
        }

        /// <summary>
        /// 负责人员编号
        /// </summary>
        private string mChargeUserCode = string.Empty;
        /// <summary>
        /// ChargeUserCode has the same kind of check against HRM_User, with its own message.
        /// Acc4ChargeUserName is stored separately, and nothing in this class keeps the name in
        /// step with the code.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "负责人员编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "SaleOpportunityCode IN (Select Code From SMM_SaleOpportunity Where Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的销售机会的阶段使用此员工资料，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }

        /// <summary>
        /// 负责人员名称
        /// </summary>
        private string mAcc4ChargeUserName = string.Empty;
        [ModelPropertyCommon(ChinaName = "负责人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }

        /// <summary>
        /// 阶段备注
        /// </summary>
        private string mRemark = string.Empty;
        [ModelPropertyCommon(ChinaName = "阶段备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        /// <summary>
        /// 可能性
        /// </summary>
        private int mProbabilityPercent = 0;
        /// <summary>
        /// There is no range check, so values outside 0 to 100 are stored and inserted as given.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "可能性")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ProbabilityPercent
        {
            get { return mProbabilityPercent; }
            set { mProbabilityPercent = value; }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// ShopCode is an int here, while the view classes expose 连锁门店 as a string. The row reader
        /// converts it with a fallback of 0 instead of a direct cast.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        #endregion

        #region 返回SMM_SaleOpportunityStage模块儿实体对象
        /// <summary>
        /// 返回SMM_SaleOpportunityStage模块儿实体对象
        /// <para>根据DataRow内容，返回相应的SaleOpportunityStage对象</para>
        /// <para>如果发生异常，返回null</para>
        /// </summary>
        /// <param name="row">DataRow对象</param>
        /// <returns>SaleOpportunityStage数据实体类</returns>
        public static new SaleOpportunityStage AE_GetModelInstance(DataRow row)
        {
            try
            {
                SaleOpportunityStage m = new SaleOpportunityStage();
                // IsNew is set to false because the instance is built from a row that already
                // exists.
                m.IsNew = false;
                // Id is parsed from the column's string form, so a value that is not a GUID throws
                // FormatException. The catch below logs it and returns null.
                m.Id = new Guid(row["Id"].ToString());
                m.Code = row["Code"].ToString();
                m.SaleOpportunityCode = row["SaleOpportunityCode"].ToString();
                // StartTime, ProbabilityPercent, Sys4CreateTime, Sys4Version and Sys4EditVersion
                // use direct casts. A DBNull, or a column of a different type such as a 32-bit
                // Sys4Version, throws InvalidCastException, and the whole row then yields null.
                m.StartTime = (DateTime)row["StartTime"];
                // A NULL EndTime becomes default(DateTime), not null. The insert parameters map
                // that DateTime.MinValue back to DBNull, so a row that is read and inserted again
                // keeps EndTime as NULL.
                if (row["EndTime"] == DBNull.Value)
                {
                    m.EndTime = default(DateTime);
                }
                else
                {
                    // A non-null value goes through StoneConvert, with default(DateTime) as the
                    // fallback argument.
                    m.EndTime = Dalsalia.GTCore.DataConvertHelper.StoneConvert<DateTime>(row["EndTime"], default(DateTime));
                }

                // The string columns use ToString, so a DBNull in any of them becomes an empty
                // string instead of raising an error.
                m.StageSpecCode = row["StageSpecCode"].ToString();
                m.ChargeUserCode = row["ChargeUserCode"].ToString();
                m.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                m.Remark = row["Remark"].ToString();
                m.ProbabilityPercent = (Int32)row["ProbabilityPercent"];
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (Int64)row["Sys4Version"];
                m.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                m.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return m;
            }
            catch (Exception ex)
            {
                // Every failure is logged with a tag naming this method, and null is returned
                // instead of an exception, so callers must check for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, @"SMM_SaleOpportunityStage.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表，返回ArrayList
        /// </summary>
        /// <param name="table">数据集(DataTable)</param>
        /// <returns>SaleOpportunityStage实体ArrayList集合</returns>
        public static new ArrayList AE_GetModelInstance(DataTable table)
        {
            // These overloads are static and declared new, so they hide the base versions rather
            // than override them. A call made through the base type reaches the base method, not
            // these.
            try
            {
                ArrayList al = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern skips null results. For example, with three rows where the
                    // middle one has a DBNull StartTime, the list holds two items and the bad row
                    // is only logged.
                    if (SaleOpportunityStage.AE_GetModelInstance(row) is SaleOpportunityStage item) al.Add(item);
                }
                return al;
            }
            catch (Exception ex)
            {
                // Only a failure outside the per-row reader, such as a null table, reaches this
                // catch. It returns null rather than a partial list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, @"SMM_SaleOpportunityStage.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表，返回IList
        /// </summary>
        /// <param name="table">数据集(DataTable)</param>
        /// <returns>SaleOpportunityStage实体IList集合</returns>
        public static new IList<SaleOpportunityStage> AE_GetModelInstanceIList(DataTable table)
        {
            // The per-row filtering is the same as in the ArrayList overload, but the result is a
            // typed List.
            try
            {
                IList<SaleOpportunityStage> il = new List<SaleOpportunityStage>();
                foreach (DataRow row in table.Rows)
                {
                    if (SaleOpportunityStage.AE_GetModelInstance(row) is SaleOpportunityStage item) il.Add(item);
                }
                return il;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, @"SMM_SaleOpportunityStage.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 插入SMM_SaleOpportunityStage对象
        /// <summary>
        /// 返回插入SMM_SaleOpportunityStage记录的SQL字符串
        /// <para>返回插入SMM_SaleOpportunityStage记录的SQL字符串</para>
        /// </summary>
        /// <returns>插入SMM_SaleOpportunityStage记录的SQL字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list name the same fourteen columns in the same
            // order, and each @placeholder must match a parameter from AE_GetInsertSqlParameters.
            // Adding a property means updating both lists, the parameter array and the row reader
            // together.
            return "INSERT INTO [SMM_SaleOpportunityStage] ([Id],[Code],[SaleOpportunityCode],[StartTime],[EndTime],[StageSpecCode],[ChargeUserCode],[Acc4ChargeUserName],[Remark],[ProbabilityPercent],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@Code,@SaleOpportunityCode,@StartTime,@EndTime,@StageSpecCode,@ChargeUserCode,@Acc4ChargeUserName,@Remark,@ProbabilityPercent,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
        }

        /// <summary>
        /// 返回插入SMM_SaleOpportunityStage记录的SQL参数集
        /// <para>返回插入SMM_SaleOpportunityStage记录的SQL参数集</para>
        /// </summary>
        /// <returns>插入SMM_SaleOpportunityStage记录的SQL参数集</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters bind to the placeholders by name, not by position. EndTime is the only
            // conditional value: a real end time passes through, while null, MinValue and MaxValue
            // all become DBNull.
            return new SqlParameter[]
                {
                new SqlParameter("Id", mId),new SqlParameter("Code", mCode),new SqlParameter("SaleOpportunityCode", mSaleOpportunityCode),new SqlParameter("StartTime", mStartTime),new SqlParameter("EndTime", (mEndTime != null && mEndTime != DateTime.MaxValue)&&(mEndTime != null && mEndTime != DateTime.MinValue) ? (Object)mEndTime : DBNull.Value),new SqlParameter("StageSpecCode", mStageSpecCode),new SqlParameter("ChargeUserCode", mChargeUserCode),new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),new SqlParameter("Remark", mRemark),new SqlParameter("ProbabilityPercent", mProbabilityPercent),new SqlParameter("Sys4CreateTime", mSys4CreateTime),new SqlParameter("Sys4Version", mSys4Version),new SqlParameter("ShopCode", mShopCode),new SqlParameter("Sys4EditVersion", mSys4EditVersion)
                };
        }
        #endregion

        #region 删除SMM_SaleOpportunityStage对象
        /// <summary>
        /// 生成删除SMM_SaleOpportunityStage对象的SQL字符串
        /// <para>根据SMM_SaleOpportunityStage对象的主键属性，生成删除SMM_SaleOpportunityStage对象的SQL字符串</para>
        /// </summary>
        /// <returns>删除SMM_SaleOpportunityStage对象的SQL字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // With the key condition inserted, the statement reads Delete From
            // [SMM_SaleOpportunityStage] Where [Id]=@PK_Id. It must be run together with the
            // parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [SMM_SaleOpportunityStage] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 生成删除SMM_SaleOpportunityStage对象的SQL参数集
        /// <para>根据SMM_SaleOpportunityStage对象的主键属性，生成删除SMM_SaleOpportunityStage对象的SQL参数集</para>
        /// </summary>
        /// <returns>删除SMM_SaleOpportunityStage对象的SQL参数集</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the @PK_Id placeholder in the key condition and stays
            // distinct from the Id parameter used by INSERT. The value is the inherited mId.
            return new SqlParameter[]
                {
                    new SqlParameter("PK_Id", mId)
                };
        }

        /// <summary>
        /// 生成SMM_SaleOpportunityStage对象主键的Where不带参数化SQL语句
        /// <para>根据SMM_SaleOpportunityStage对象的主键属性，生成SMM_SaleOpportunityStage对象主键的Where不带参数化SQL语句</para>
        /// </summary>
        /// <returns>SMM_SaleOpportunityStage对象主键的Where SQL语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The condition contains only a placeholder, not the Id value, so any statement built
            // from it needs the PK_Id parameter to run.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
