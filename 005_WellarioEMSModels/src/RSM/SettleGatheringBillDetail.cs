/*
 * Maps one line of a write-off bill between database rows and an object, and checks the line
 * before saving. Rows are turned into objects by the single-row AE_GetModelInstance; the DataTable
 * overloads loop over rows and call it. Ready4Commit gates saving on this class's own fields
 * before deferring to BillDetail. The insert and delete methods come in pairs: each SQL string
 * must be used with the parameter array from its partner method, because the placeholders in one
 * are filled only by the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Newtonsoft.Json;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 销账单明细表类
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_SettleGatheringBillDetail", TableDescription = "销账单明细")]
    [Serializable]
    public class SettleGatheringBillDetail : BillDetail
    {
        #region 属性

        /// <summary>
        /// 结算单号
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName = "结算单号")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_GatheringBill")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_GatheringBill", Reason4NotAllowedDelete = "当前结算单已经在销账单登记了，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string ChargeUpGatheringBillCode { get { return mChargeUpGatheringBillCode; } set { mChargeUpGatheringBillCode = value; } }
        /// <summary>
        /// Starts as an empty string, not null, so Ready4Commit rejects a new line until a
        /// settlement bill code is assigned.
        /// </summary>
        private string mChargeUpGatheringBillCode = string.Empty;

        /// <summary>
        /// 应收账款科目编号
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName = "应收账款科目编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "(Select IsChecked From RSM_SettleGatheringBill Where RSM_SettleGatheringBill.Code = RSM_SettleGatheringBillDetail.ParentBillCode)='0' and [RSM_SettleGatheringBillDetail].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的销账单与当前科目关联，不可删除。")]
        public string ChargeUpReceivableAccountCode { get { return mChargeUpReceivableAccountCode; } set { mChargeUpReceivableAccountCode = value; } }
        private string mChargeUpReceivableAccountCode = string.Empty;

        /// <summary>
        /// 应收账款科目名称
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommonAttribute(ChinaName = "应收账款科目名称")]
        public string Acc4ChargeUpReceivableAccountName { get { return mAcc4ChargeUpReceivableAccountName; } set { mAcc4ChargeUpReceivableAccountName = value; } }
        private string mAcc4ChargeUpReceivableAccountName = string.Empty;

        /// <summary>
        /// 销账金额
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = 0d)]
        [ModelPropertyCommonAttribute(ChinaName = "销账金额")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal SettleAmount { get { return mSettleAmount; } set { mSettleAmount = value; } }
        /// <summary>
        /// Starts at zero, which Ready4Commit treats as "no amount entered".
        /// </summary>
        private decimal mSettleAmount = 0.00m;

        #endregion

        #region 基本方法

        public SettleGatheringBillDetail()
        {
        }

        #endregion

        #region 高级方法

        #region 是否可以提交

        public override bool Ready4Commit
        {
            get
            {
                // Only an exact zero is rejected, so negative amounts pass this check; for example
                // a SettleAmount of -50.00 gets through to the code checks below.
                if (SettleAmount == decimal.Zero) { return false; }
                // Both reference codes are required, but the account name is not checked, so a
                // line with an empty Acc4ChargeUpReceivableAccountName can still be ready.
                if (string.IsNullOrEmpty(ChargeUpGatheringBillCode) || string.IsNullOrEmpty(ChargeUpReceivableAccountCode)) { return false; }
                // This class's checks run first, so BillDetail's rules are reached only when the
                // amount and both codes are set.
                return base.Ready4Commit;
            }
        }

        #endregion

        #region 获取当前对象实例

        public static SettleGatheringBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                SettleGatheringBillDetail tmpItem = new SettleGatheringBillDetail();
                // Set to false because the object is rebuilt from a row that already exists in the
                // table, not created fresh.
                tmpItem.IsNew = false;

                // Id is read as text and parsed with the Guid constructor, so text that is not a
                // valid GUID throws here and ends in the catch below.
                tmpItem.Id = new Guid(row["Id"].ToString());
                tmpItem.ParentBillCode = row["ParentBillCode"].ToString();
                // The direct casts require exact column types (int, decimal, DateTime, long); a
                // DBNull or differently typed value throws InvalidCastException, which the catch
                // turns into a null result.
                tmpItem.InnerOrder = (int)row["InnerOrder"];
                tmpItem.ChargeUpGatheringBillCode = row["ChargeUpGatheringBillCode"].ToString();
                tmpItem.ChargeUpReceivableAccountCode = row["ChargeUpReceivableAccountCode"].ToString();
                tmpItem.Acc4ChargeUpReceivableAccountName = row["Acc4ChargeUpReceivableAccountName"].ToString();
                tmpItem.SettleAmount = (decimal)row["SettleAmount"];
                tmpItem.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                tmpItem.Sys4Version = (long)row["Sys4Version"];
                // Unlike the other numeric columns, ShopCode is not cast directly; it goes through
                // DataConvertHelper.StoneConvert with 0 as the default argument.
                tmpItem.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                tmpItem.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return tmpItem;
            }
            catch (Exception ex)
            {
                // Failures are recorded under this method tag and not rethrown, so callers must
                // check for a null result.
                ExceptionHelper.RecordException(ex, "RSM_SettleGatheringBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        #endregion

        #region 获取实例对象列表

        /// <summary>
        /// 获取实例对象列表
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList collection = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The single-row method catches its own errors, so a row that fails to convert
                    // is left out rather than stopping the loop.
                    if (AE_GetModelInstance(row) is SettleGatheringBillDetail item) collection.Add(item);
                }
                return collection;
            }
            catch (Exception ex)
            {
                // This handler catches only errors outside the per-row conversion; in that case
                // the whole list is discarded and null is returned.
                ExceptionHelper.RecordException(ex, "RSM_SettleGatheringBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        #endregion

        #region 获取实例对象列表IList

        /// <summary>
        /// 获取实例对象列表IList
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>返回对象列表</returns>
        public static IList<SettleGatheringBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This works like the ArrayList overload but returns a typed list; a failed row
                // is still left out.
                IList<SettleGatheringBillDetail> collection = new List<SettleGatheringBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SettleGatheringBillDetail item) collection.Add(item);
                }
                return collection;
            }
            catch (Exception ex)
            {
                // As with the ArrayList overload, null here means the whole table failed, while
                // individual bad rows are left out.
                ExceptionHelper.RecordException(ex, "RSM_SettleGatheringBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 新增

        /// <summary>
        /// 获取新增SQLString

        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column order and the @ placeholders must stay in step with the names in
            // AE_GetInsertSqlParameters. Adding a column means editing both methods and
            // AE_GetModelInstance.
            return "INSERT INTO [RSM_SettleGatheringBillDetail] ([Id],[ParentBillCode],[InnerOrder],[ChargeUpGatheringBillCode],[ChargeUpReceivableAccountCode],[Acc4ChargeUpReceivableAccountName],[SettleAmount],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@InnerOrder,@ChargeUpGatheringBillCode,@ChargeUpReceivableAccountCode,@Acc4ChargeUpReceivableAccountName,@SettleAmount,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获取当前对象插入时SQL参数数组

        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name matches one placeholder in the insert string. SqlClient infers
            // the SQL type from each field's .NET value. Id, ParentBillCode, InnerOrder, the Sys4
            // fields and ShopCode are read from fields declared in the base class.
            SqlParameter[] parameters =  { new SqlParameter("Id", mId),
new SqlParameter("ParentBillCode", mParentBillCode),
new SqlParameter("InnerOrder", mInnerOrder),
new SqlParameter("ChargeUpGatheringBillCode", mChargeUpGatheringBillCode),
new SqlParameter("ChargeUpReceivableAccountCode", mChargeUpReceivableAccountCode),
new SqlParameter("Acc4ChargeUpReceivableAccountName", mAcc4ChargeUpReceivableAccountName),
new SqlParameter("SettleAmount", mSettleAmount),
new SqlParameter("Sys4CreateTime", mSys4CreateTime),
new SqlParameter("Sys4Version", mSys4Version),
new SqlParameter("ShopCode", mShopCode),
new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
            return parameters;
        }

        #endregion

        #region 删除

        /// <summary>
        /// 获取删除SQLString
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause refers to @PK_Id, which only AE_GetPrimaryKeySqlParameters
            // supplies, so the delete string must be run with that parameter array.
            return string.Format("Delete From [RSM_SettleGatheringBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取关系主键实际作用的参数列表
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the placeholder in AE_GetPrimaryKeySqlString; the value is
            // the row's Id taken from mId.
            SqlParameter[] parameters = { new SqlParameter("PK_Id", mId) };
            return parameters;
        }

        /// <summary>
        /// 获取当前对象主键的指定SQLString
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion

        #endregion
    }
}
