/*
 * Maps one row of the PPM_ProblemBillDetail table to an object and back; each row is a
 * problem-bill line holding a responsible employee, the loss that employee bears, and a material
 * with its quantity and price. The static AE_GetModelInstance overloads build objects from a
 * DataRow or DataTable and mark them as not new. The instance AE_ methods return the INSERT and
 * DELETE statements and the matching SqlParameter arrays used to write rows back. Ready4Commit
 * blocks saving until an employee is chosen, and NOSAVE_SubTotal derives a rounded line total that
 * is never stored.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

// 业务对象：PPM_ProblemBillDetail

namespace Wellario.EMS.Models.PPM
{
    ///<summary>
    ///问题单明细
    ///</summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProblemBillDetail", TableDescription = "问题单明细")]
    [Serializable()]
    public class ProblemBillDetail : BillDetail
    {
        /// <summary>
        /// String fields start as string.Empty rather than null, so a freshly constructed line
        /// passes empty strings, not nulls, into the insert parameters.
        /// </summary>
        private string mDutyUserCode = string.Empty;

        /// <summary>
        /// Acc4 fields hold copies of the referenced employee's or material's name, unit,
        /// specification and price, stored in this table beside the code.
        /// </summary>
        private string mAcc4DutyUserName = string.Empty;

        /// <summary>
        /// Loss amount charged to the employee; the editor attribute on the property allows
        /// negatives and two decimals.
        /// </summary>
        private decimal mDutyUserBurden = 0.00M;

        private string mMaterialCode = string.Empty;

        private string mAcc4MaterialName = string.Empty;

        private string mAcc4MaterialSpecification = string.Empty;

        private string mAcc4MaterialUnit = string.Empty;

        /// <summary>
        /// Unit price kept to six decimals by its editor, finer than the two-decimal subtotal
        /// derived from it.
        /// </summary>
        private decimal mAcc4MaterialPrice = 0.00M;

        /// <summary>
        /// Quantity with four decimals, matching the Precision = 4 editor setting; negatives are
        /// allowed.
        /// </summary>
        private decimal mMaterialNumber = 0.0000M;

        private string mRemark = string.Empty;

        public ProblemBillDetail()
        {
        }

        /// <summary>
        /// 责任员工编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "责任员工编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = false, IsExcludedLeavedUser = true, Extend_PropertyName_UserName = "Acc4DutyUserName", IsOnlyCurrentShop = true)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "ParentBillCode IN (Select Code From PPM_ProblemBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“问题单”引用当前员工资料，不可删除。")]
        public string DutyUserCode
        {
            // The delete-check attribute above keeps an HRM_User row from being deleted while any
            // problem bill with [IsChecked]='0' still has a line naming that user.
            get { return mDutyUserCode; }
            set { mDutyUserCode = value; }
        }

        /// <summary>
        /// 损失金额（员工承担）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "损失金额（员工承担）")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal DutyUserBurden
        {
            get { return mDutyUserBurden; }
            set { mDutyUserBurden = value; }
        }

        /// <summary>
        /// 耗材编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", CheckConditions = "ParentBillCode IN (Select Code From PPM_ProblemBill Where [IsChecked]='0')", Reason4NotAllowedDelete = "尚有未审核的“问题单”引用当前耗材资料，不可删除。")]
        [EMSModelEditControl4YTSltMaterial]
        public string MaterialCode
        {
            // Optional, unlike DutyUserCode: IsAllowNull is true, and Ready4Commit does not check
            // it.
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }

        /// <summary>
        /// 耗材价格
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材价格")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = false, Precision = 6)]
        public decimal Acc4MaterialPrice
        {
            get { return mAcc4MaterialPrice; }
            set { mAcc4MaterialPrice = value; }
        }

        /// <summary>
        /// 损失数量
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "损失数量")]
        [ModelPropertyDataAttribute(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 4)]
        public decimal MaterialNumber
        {
            get { return mMaterialNumber; }
            set { mMaterialNumber = value; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 500)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }

        /// <summary>
        /// 责任员工名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "责任员工名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4DutyUserName
        {
            get { return mAcc4DutyUserName; }
            set { mAcc4DutyUserName = value; }
        }

        /// <summary>
        /// 耗材名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        public string Acc4MaterialName
        {
            get { return mAcc4MaterialName; }
            set { mAcc4MaterialName = value; }
        }

        /// <summary>
        /// 耗材单位
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材单位")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        public string Acc4MaterialUnit
        {
            get { return mAcc4MaterialUnit; }
            set { mAcc4MaterialUnit = value; }
        }

        /// <summary>
        /// 耗材规格
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "耗材规格")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        public string Acc4MaterialSpecification
        {
            get { return mAcc4MaterialSpecification; }
            set { mAcc4MaterialSpecification = value; }
        }

        /// <summary>
        /// 小计（数量×价格，保留两位小数，不保存）
        /// </summary>
        public decimal NOSAVE_SubTotal
        {
            // Rounds the product to cents with ties going away from zero, which matters because
            // the quantity may be negative. For example, 3 × 0.835 = 2.505 gives 2.51, and -3 ×
            // 0.835 gives -2.51, where banker's rounding would give 2.50 and -2.50.
            get { return Math.Round(this.MaterialNumber * this.Acc4MaterialPrice, 2, MidpointRounding.AwayFromZero); }
        }

        /// <summary>
        /// 已完整录入
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                #region "检查要素"
                // An empty or null employee code ends the check at once, so the base class's own
                // conditions are consulted only after this field is filled.
                if (string.IsNullOrEmpty(this.DutyUserCode)) { return false; }
                #endregion

                return base.Ready4Commit;
            }
        }

        /// <summary>
        /// 根据数据表的DataRow获取一个新的应用层业务对象
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>应用层业务对象</returns>
        public static ProblemBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProblemBillDetail entity = new ProblemBillDetail();
                // Rows read from the table already exist in storage, so the object is flagged as
                // not new.
                entity.IsNew = false;
                // new Guid throws FormatException if the Id text is not a valid GUID; that is
                // caught below, and the method returns null.
                entity.Id = new Guid(row["Id"].ToString());
                entity.ParentBillCode = row["ParentBillCode"].ToString();
                // Direct casts throw InvalidCastException when the column holds DBNull or a
                // different type, for example a decimal column that is NULL. The whole row then
                // comes back as null instead of a partial object.
                entity.InnerOrder = (int)row["InnerOrder"];
                entity.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                entity.Sys4Version = (long)row["Sys4Version"];
                // ShopCode is the one column read through the conversion helper instead of a
                // direct cast, and it passes 0 as the fallback argument.
                entity.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // String columns go through ToString(), and DBNull.Value.ToString() is an empty
                // string, so NULL text columns load as empty rather than failing.
                entity.DutyUserCode = row["DutyUserCode"].ToString();
                entity.Acc4DutyUserName = row["Acc4DutyUserName"].ToString();
                entity.DutyUserBurden = (decimal)row["DutyUserBurden"];
                entity.MaterialCode = row["MaterialCode"].ToString();
                entity.Acc4MaterialName = row["Acc4MaterialName"].ToString();
                entity.Acc4MaterialPrice = (decimal)row["Acc4MaterialPrice"];
                entity.MaterialNumber = (decimal)row["MaterialNumber"];
                entity.Acc4MaterialUnit = row["Acc4MaterialUnit"].ToString();
                entity.Acc4MaterialSpecification = row["Acc4MaterialSpecification"].ToString();
                entity.Sys4EditVersion = (int)row["Sys4EditVersion"];
                entity.Remark = row["Remark"].ToString();
                return entity;
            }
            catch (Exception ex)
            {
                // Failures are logged under this method's name and reported to the caller only as
                // a null result.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "PPM_ProblemBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表Table获取一个业务对象List
        /// </summary>
        /// <param name="table">数据表Table</param>
        /// <returns>ArrayList</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList alist = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row whose conversion returns null is skipped, so the list can be shorter
                    // than table.Rows.Count. A bad row is logged and dropped rather than aborting
                    // the load.
                    if (ProblemBillDetail.AE_GetModelInstance(row) is ProblemBillDetail item) alist.Add(item);
                }
                return alist;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "PPM_ProblemBillDetail.AE_GetModelInstance(DataTable table)");
                // A null table throws here and yields null, so callers must tell null (failure)
                // apart from an empty list (no rows).
                return null;
            }
        }

        /// <summary>
        /// 根据数据表Table获取一个业务对象IList
        /// </summary>
        /// <param name="table">数据表Table</param>
        /// <returns>IList</returns>
        public static IList<ProblemBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ProblemBillDetail> alist = new List<ProblemBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    // Same skip rule as the ArrayList overload, but typed; a table with zero rows
                    // returns an empty list, not null.
                    if (ProblemBillDetail.AE_GetModelInstance(row) is ProblemBillDetail item) alist.Add(item);
                }
                return alist;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "PPM_ProblemBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取此业务对应的新增记录语句（这个语句经常使用，故直接放作为扩展方法。）
        /// </summary>
        /// <returns>新增记录的SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Column and placeholder order is fixed here, and every placeholder needs a same-named
            // entry from AE_GetInsertSqlParameters. Adding a column means editing both methods and
            // AE_GetModelInstance(DataRow).
            return "INSERT INTO [PPM_ProblemBillDetail] ([Id],[ParentBillCode],[InnerOrder],[Sys4CreateTime],[Sys4Version],[ShopCode],[DutyUserCode],[Acc4DutyUserName],[DutyUserBurden],[MaterialCode],[Acc4MaterialName],[Acc4MaterialPrice],[MaterialNumber],[Acc4MaterialUnit],[Acc4MaterialSpecification],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@Sys4CreateTime,@Sys4Version,@ShopCode,@DutyUserCode,@Acc4DutyUserName,@DutyUserBurden,@MaterialCode,@Acc4MaterialName,@Acc4MaterialPrice,@MaterialNumber,@Acc4MaterialUnit,@Acc4MaterialSpecification,@Sys4EditVersion,@Remark)";
        }

        /// <summary>
        /// 获取此业务对应的新增记录语句的参数（这个语句经常使用，故直接放作为扩展方法。）
        /// </summary>
        /// <returns>新增记录语句的参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Id, ParentBillCode, InnerOrder and Sys4EditVersion come from fields declared in a
            // base class, and the Sys4 and ShopCode values are read through properties.
            SqlParameter[] pInsert = new SqlParameter[] {
                new SqlParameter("Id",mId),
                new SqlParameter("ParentBillCode",mParentBillCode),
                new SqlParameter("InnerOrder",mInnerOrder),
                new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                new SqlParameter("Sys4Version",Sys4Version),
                new SqlParameter("ShopCode",ShopCode),
                new SqlParameter("DutyUserCode",mDutyUserCode),
                new SqlParameter("Acc4DutyUserName",mAcc4DutyUserName),
                new SqlParameter("DutyUserBurden",mDutyUserBurden),
                new SqlParameter("MaterialCode",mMaterialCode),
                new SqlParameter("Acc4MaterialName",mAcc4MaterialName),
                new SqlParameter("Acc4MaterialPrice",mAcc4MaterialPrice),
                new SqlParameter("MaterialNumber",mMaterialNumber),
                new SqlParameter("Acc4MaterialUnit",mAcc4MaterialUnit),
                new SqlParameter("Acc4MaterialSpecification",mAcc4MaterialSpecification),
                new SqlParameter("Sys4EditVersion",mSys4EditVersion),
                new SqlParameter("Remark",mRemark) };
            return pInsert;
        }

        /// <summary>
        /// 获取此业务对应的删除记录语句
        /// </summary>
        /// <returns>删除记录的SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The statement contains the @PK_Id placeholder, so it has to be run with the array
            // from AE_GetPrimaryKeySqlParameters. Run alone, it fails for lack of a value instead
            // of matching rows.
            return string.Format("Delete From [PPM_ProblemBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取此业务对应的查询记录的Where子语句参数
        /// </summary>
        /// <returns>查询记录的WHERE子语句参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Supplies the value for the PK_Id placeholder in AE_GetPrimaryKeySqlString, taken
            // from the object's current Id.
            return new SqlParameter[] { new SqlParameter("PK_Id",mId) };
        }

        /// <summary>
        /// 获取此业务对应的查询记录的Where子语句（带有变量）
        /// </summary>
        /// <returns>查询记录的WHERE子语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches on Id alone, so a delete or lookup built from this clause affects at most
            // one row when Id is unique.
            return "[Id]=@PK_Id";
        }
    }
}
