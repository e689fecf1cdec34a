/*
 * Holds one reward line of a reward bill and maps it to and from the HRM_RewardBillDetail table.
 * Each line ties a reward item code and an employee code to a parent bill by ParentBillCode, and
 * stores beside them a copied item name, amount and employee name, plus a count and a remark. The
 * first part of the class declares the properties, their backing fields and a commit-readiness
 * check. The second part builds models from DataRow or DataTable input and returns INSERT and
 * DELETE text, each with a SqlParameter array whose names match the placeholders in that text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.HRM
{
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_RewardBillDetail", TableDescription = "奖励明细")]
    public partial class RewardBillDetail : BillDetail
    {
        #region 属性
        /// <summary>
        /// The delete check condition finds detail rows whose parent bill, matched by
        /// HRM_RewardBill.Code = ParentBillCode, has IsChecked equal to '0'. Its reason text says a
        /// referenced HRM_Wage4RewardSpec row cannot be deleted while such unchecked bills still
        /// use it.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "奖励项目编号")]
        [ModelPropertyData(DefaultValue = @"", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_Wage4RewardSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_Wage4RewardSpec", CheckConditions = "(Select IsChecked From HRM_RewardBill where HRM_RewardBill.Code = HRM_RewardBillDetail.ParentBillCode) = '0'", Reason4NotAllowedDelete = "尚有未审核的“奖励单”引用当前配置数据，不可删除。")]
        public string RewardSpecCode
        {
            get { return mRewardSpecCode; }
            set { mRewardSpecCode = value; }
        }
        /// <summary>
        /// The name is stored in this row's own column, not looked up. AE_GetModelInstance reads it
        /// straight from the row.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "奖励项目名称")]
        [ModelPropertyData(DefaultValue = @"", IsAllowNull = false, DataLength = 100)]
        public string Acc4RewardSpecName
        {
            get { return mAcc4RewardSpecName; }
            set { mAcc4RewardSpecName = value; }
        }
        /// <summary>
        /// AE_GetModelInstance reads this value with a direct (decimal) cast. A NULL or non-decimal
        /// column therefore throws, and that row comes back as null.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "奖励金额")]
        [ModelPropertyData(DefaultValue = 0.00d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Acc4RewardSpecAmount
        {
            get { return mAcc4RewardSpecAmount; }
            set { mAcc4RewardSpecAmount = value; }
        }
        /// <summary>
        /// This carries the same unchecked-parent-bill delete condition as RewardSpecCode, here
        /// against HRM_User rows.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "奖励员工编号")]
        [ModelPropertyData(DefaultValue = @"", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "(Select IsChecked From HRM_RewardBill where HRM_RewardBill.Code = HRM_RewardBillDetail.ParentBillCode) = '0'", Reason4NotAllowedDelete = "尚未未审核的“奖励单”引用了当前员工，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string UserCode
        {
            get { return mUserCode; }
            set { mUserCode = value; }
        }
        [ModelPropertyCommon(ChinaName = "奖励员工姓名")]
        [ModelPropertyData(DefaultValue = @"", IsAllowNull = false, DataLength = 100)]
        public string Acc4UserName
        {
            get { return mAcc4UserName; }
            set { mAcc4UserName = value; }
        }
        /// <summary>
        /// The default of 1 matches the field initializer. Ready4Commit rejects any value below 1.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "奖励次数")]
        [ModelPropertyData(DefaultValue = 1)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public int Copys
        {
            get { return mCopys; }
            set { mCopys = value; }
        }
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = @"", DataLength = 100)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        #endregion

        #region 字段
        /// <summary>
        /// The initial values mirror the DefaultValue attributes. A freshly constructed line has
        /// empty codes, so Ready4Commit is false until both codes are assigned.
        /// </summary>
        private string mRewardSpecCode = string.Empty;
        private string mAcc4RewardSpecName = string.Empty;
        private decimal mAcc4RewardSpecAmount = 0.00M;
        private string mUserCode = string.Empty;
        private string mAcc4UserName = string.Empty;
        private int mCopys = 1;
        private string mRemark = string.Empty;
        #endregion


        /// <summary>
        /// 从当前“实体对象”的属性值判断是否满足最小构件条件。
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // The item code and employee code must be non-empty, and Copys must be at least 1.
                // For example, ("R01", "U07", 0) fails only on Copys. The amount is not checked
                // here, so a zero amount still passes.
                if(!string.IsNullOrEmpty(RewardSpecCode)
                    && !string.IsNullOrEmpty(UserCode)
                    && Copys > 0)
                    return true;
                else
                    return false;
            }
        }
    }

    /// <summary>
    /// “奖励明细”业务对象描述类。
    /// </summary>
    public partial class RewardBillDetail : BillDetail
    {
        #region 与数据库相关的公共属性及方法编写在以下部分
        /// <summary>
        /// “数据访问器”返回本类的实例。
        /// </summary>
        /// <param name="row">当前 DataRow 只包含“业务功能专属字段”和“需要在界面上显示出来”的字段。</param>
        /// <returns>由给定的“临时数据对象”生成的“实体对象”。</returns>
        public static RewardBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                RewardBillDetail model = new RewardBillDetail();
                // The instance is marked as not new because it was built from an existing database
                // row.
                model.IsNew = false;
                // The Id is parsed from the column's string form. Either a uniqueidentifier or a
                // string column works, but a malformed value throws and is caught below.
                model.Id = new Guid(row["Id"].ToString());
                model.ParentBillCode = row["ParentBillCode"].ToString();
                // The direct casts here and for the other numeric and date columns need the exact
                // CLR type and a non-NULL value. For example, a bigint column cast with (int)
                // throws.
                model.InnerOrder = (int)row["InnerOrder"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (Int64)row["Sys4Version"];
                // Only ShopCode is passed through DataConvertHelper.StoneConvert, with 0 as the
                // second argument, instead of being cast directly.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // ToString on a DBNull value yields an empty string, so NULL text columns become
                // "" rather than null.
                model.RewardSpecCode = row["RewardSpecCode"].ToString();
                model.Acc4RewardSpecName = row["Acc4RewardSpecName"].ToString();
                model.Acc4RewardSpecAmount = (decimal)row["Acc4RewardSpecAmount"];
                model.UserCode = row["UserCode"].ToString();
                model.Acc4UserName = row["Acc4UserName"].ToString();
                model.Copys = (int)row["Copys"];
                model.Remark = row["Remark"].ToString();
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                // Any failure is recorded with this location tag and turned into a null result, so
                // every caller has to test for null.
                ExceptionHelper.RecordException(ex, "HRM_RewardBillDetail.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// “数据访问器”返回本类实例的集合。
        /// </summary>
        /// <param name="table">当前 DataTable 只包含“业务功能专属字段”和“需要在界面上显示出来”的字段。</param>
        /// <returns>由给定的“临时数据对象”集合生成的“实体对象”的集合。</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // This overload returns an untyped ArrayList. AE_GetModelInstanceIList does the
                // same work with a typed list.
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that fail conversion come back as null and are skipped. The result can
                    // hold fewer items than table.Rows, and a bad row does not stop the loop.
                    if (AE_GetModelInstance(row) is RewardBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // A failure outside the per-row conversion, such as a null table, is caught here
                // and returns null instead of a list.
                ExceptionHelper.RecordException(ex, "HRM_RewardBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// “数据访问器”返回本类实例的集合。
        /// </summary>
        /// <param name="table">当前 DataTable 只包含“业务功能专属字段”和“需要在界面上显示出来”的字段。</param>
        /// <returns>由给定的“临时数据对象”集合生成的“实体对象”的集合。</returns>
        public static IList<RewardBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This loop uses the same per-row conversion and skip rule as the ArrayList
                // overload.
                IList<RewardBillDetail> list = new List<RewardBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is RewardBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_RewardBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// “数据访问器”返回本类实例是要执行的插入命令。
        /// </summary>
        /// <returns>返回不含“子属性或子集合”的插入行命令。</returns>
        public override string AE_GetInsertSqlString()
        {
            // The statement lists all fourteen columns, including those from the base class. A
            // column added here needs a parameter of the same name in AE_GetInsertSqlParameters.
            return @"INSERT INTO [HRM_RewardBillDetail] ([Id],[ParentBillCode],[InnerOrder],[Sys4CreateTime],[Sys4Version],[ShopCode],[RewardSpecCode],[Acc4RewardSpecName],[Acc4RewardSpecAmount],[UserCode],[Acc4UserName],[Copys],[Remark],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@InnerOrder,@Sys4CreateTime,@Sys4Version,@ShopCode,@RewardSpecCode,@Acc4RewardSpecName,@Acc4RewardSpecAmount,@UserCode,@Acc4UserName,@Copys,@Remark,@Sys4EditVersion)";
        }
        /// <summary>
        /// “数据访问器”返回本类实例命令中使用到的参数。
        /// </summary>
        /// <returns>返回本类实例作为“SQL运行实参”的值，按照 AE_GetInsertSqlString() 方法返回语句中的顺序。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The values are read from the backing fields, including the base-class fields mId,
            // mParentBillCode and the others, rather than through the properties.
            return new SqlParameter[]{new SqlParameter("Id", this.mId)
            , new SqlParameter("ParentBillCode", this.mParentBillCode)
            , new SqlParameter("InnerOrder", this.mInnerOrder)
            , new SqlParameter("Sys4CreateTime", this.mSys4CreateTime)
            , new SqlParameter("Sys4Version", this.mSys4Version)
            , new SqlParameter("ShopCode", this.mShopCode)
            , new SqlParameter("RewardSpecCode", this.mRewardSpecCode)
            , new SqlParameter("Acc4RewardSpecName", this.mAcc4RewardSpecName)
            , new SqlParameter("Acc4RewardSpecAmount", this.mAcc4RewardSpecAmount)
            , new SqlParameter("UserCode", this.mUserCode)
            , new SqlParameter("Acc4UserName", this.mAcc4UserName)
            , new SqlParameter("Copys", this.mCopys)
            , new SqlParameter("Remark", this.mRemark)
            , new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
              };
        }

        /// <summary>
        /// “数据访问器”返回本类实例是要执行的删除命令。
        /// </summary>
        /// <returns>返回 DELETE FROM 开头的删除本类实例的串。</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this text must run with
            // AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return string.Format("Delete From [HRM_RewardBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// “数据访问器”返回本类实例主键命令中的参数。
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id is separate from the Id parameter of the insert. A key condition can
            // then be combined with other parameters without a name clash.
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }
        /// <summary>
        /// “数据访问器”返回本类实例主键命令中使用到的参数。
        /// </summary>
        /// <returns>
        /// <para>根据本类实例的主键属性值，返回可以唯一标识本类实例的通用命令条件。</para>
        /// <para>示例：return "([Company_Id] = @PK_Id)";</para>
        /// </returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The line is identified by Id alone. ParentBillCode and InnerOrder play no part in
            // the key.
            return @"[Id]=@PK_Id";
        }
        #endregion
    }
}
