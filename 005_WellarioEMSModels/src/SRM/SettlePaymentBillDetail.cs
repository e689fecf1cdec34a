/*
 * Represents one line of a settlement payment bill, tying a payable bill code and a payable
 * account code to the amount settled against them. Rows read from the SRM_SettlePaymentBillDetail
 * table become instances through the static converters, which fill the inherited bill-detail
 * fields alongside this line's own. Before saving, callers check Ready4Commit. The persistence
 * layer then pairs the insert SQL with the insert parameters, or the delete SQL with the
 * primary-key parameters, so each SQL string must stay in step with its parameter array.
 */
namespace Wellario.EMS.Models.SRM
{
    using Dalsalia.Data.Attributes;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    // SRM_SettlePaymentBillDetail

    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SettlePaymentBillDetail", TableDescription = "结付单明细")]
    public class SettlePaymentBillDetail : BillDetail
    {
        #region 私有变量
        /// <summary>
        /// These fields start as empty strings and zero, so a freshly constructed line fails
        /// Ready4Commit until the amount and both codes are set.
        /// </summary>
        private string mChargeUpPayableAccountCode = string.Empty; // ChargeUpPayableAccountCode
        private string mAcc4ChargeUpPayableAccountName = string.Empty; // Acc4ChargeUpPayableAccountName
        private string mChargeUpPaymentBillCode = string.Empty; // ChargeUpPaymentBillCode
        private decimal mSettleAmount = 0.00M; // mSettleAmount
        #endregion 私有变量

        #region 构造函数
        public SettlePaymentBillDetail()
        {
            
        }
        #endregion
        #region 属性列表
        #region ChargeUpPaymentBillCode

        /// <summary>
        /// 应付单编号ChargeUpPaymentBillCode
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付单编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_ChargeUpPaymentBill")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_ChargeUpPaymentBill", Reason4NotAllowedDelete = "当前应付单因为已经在结付单中参与结算了，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string ChargeUpPaymentBillCode
        {
            get { return mChargeUpPaymentBillCode; }
            set
            {
                mChargeUpPaymentBillCode = value;
            }
        }

        #endregion ChargeUpPaymentBillCode

        #region ChargeUpPayableAccountCode

        /// <summary>
        /// 应付科目编号ChargeUpPayableAccountCode
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "(Select IsChecked From SRM_SettlePaymentBill Where SRM_SettlePaymentBill.Code = SRM_SettlePaymentBillDetail.ParentBillCode)='0' and [SRM_SettlePaymentBillDetail].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的结付单中引用了此会计科目，不可删除。")]
        public string ChargeUpPayableAccountCode
        {
            get { return mChargeUpPayableAccountCode; }
            set
            {
                mChargeUpPayableAccountCode = value;
            }
        }

        #endregion ChargeUpPayableAccountCode

        #region Acc4ChargeUpPayableAccountName

        /// <summary>
        /// 应付科目名称Acc4ChargeUpPayableAccountName
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ChargeUpPayableAccountName
        {
            get { return mAcc4ChargeUpPayableAccountName; }
            set
            {
                mAcc4ChargeUpPayableAccountName = value;
            }
        }

        #endregion Acc4ChargeUpPayableAccountName

        #region SettleAmount

        /// <summary>
        /// 结付金额SettleAmount
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结付金额")]
        [ModelPropertyData(DefaultValue = 0.00D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal SettleAmount
        {
            get { return mSettleAmount; }
            set
            {
                mSettleAmount = value;
            }
        }

        #endregion SettleAmount

        #endregion

        #region ready for commit
        /// <summary>
        /// 联合验证
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // A zero amount makes the line incomplete. Any nonzero value passes this check, so
                // both -50.00M and 50.00M go on to the code checks.
                if (SettleAmount == 0.00M) return false;

                // Null and empty codes both fail here. A string of spaces is not empty and passes.
                if (string.IsNullOrEmpty(ChargeUpPaymentBillCode) || string.IsNullOrEmpty(ChargeUpPayableAccountCode)) return false;

                // The inherited checks decide the result only once this line's own amount and
                // codes are present.
                return base.Ready4Commit;
            }
        }
        #endregion ready for commit

        #region query for database

        #region data convert to model
        /// <summary>
        /// 将数据库中的数据生成 SettlePaymentBillDetail 类型的实体信息
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>SettlePaymentBillDetail实体信息</returns>
        public static SettlePaymentBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                SettlePaymentBillDetail model = new SettlePaymentBillDetail();
                // IsNew is set to false because the instance is built from a row that already
                // exists in the table.
                model.IsNew = false;

                // The Id text is parsed into a Guid. A malformed value throws and ends in the
                // catch below.
                model.Id = new Guid(row["Id"].ToString());

                model.ParentBillCode = row["ParentBillCode"].ToString();
                // Direct casts need the column to hold exactly that type. A DBNull, or for example
                // a long in InnerOrder, throws InvalidCastException, which is caught and turns the
                // whole row into null.
                model.InnerOrder = (int)row["InnerOrder"];
                model.ChargeUpPaymentBillCode = row["ChargeUpPaymentBillCode"].ToString();
                model.ChargeUpPayableAccountCode = row["ChargeUpPayableAccountCode"].ToString();
                model.Acc4ChargeUpPayableAccountName = row["Acc4ChargeUpPayableAccountName"].ToString();
                // SettleAmount must come back as a decimal column. A DBNull here also sends the
                // row to the catch.
                model.SettleAmount = (decimal)row["SettleAmount"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                // ShopCode goes through the conversion helper with 0 as its second argument, not
                // through a direct cast to short like the other columns.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                // Failures are recorded and swallowed, so callers get null instead of an exception
                // and must check for it.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SRM_SettlePaymentBillDetail.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 将数据库中的数据生成 SettlePaymentBillDetail 类型的实体对象集合
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>SettlePaymentBillDetail实体对象集合</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // A null table throws here. That exception is caught, so the method returns null
                // instead of an empty list.
                foreach (DataRow row in table.Rows)
                {
                    // The row converter catches its own failures. A bad row is therefore left out
                    // instead of stopping the loop.
                    if (AE_GetModelInstance(row) is SettlePaymentBillDetail item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SRM_SettlePaymentBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }

        }
        /// <summary>
        /// 将数据库中的数据生成 SettlePaymentBillDetail 类型的实体对象集合
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>SettlePaymentBillDetail实体对象集合</returns>
        public static IList<SettlePaymentBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SettlePaymentBillDetail> list = new List<SettlePaymentBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    // This works like the ArrayList version but returns a typed list. A row that
                    // fails to convert is still left out.
                    if (AE_GetModelInstance(row) is SettlePaymentBillDetail item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "SRM_SettlePaymentBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region DEC CRUD

        public override string AE_GetInsertSqlString()
        {
            // The column order here must match the placeholders in VALUES. Each placeholder needs
            // a same-named entry from AE_GetInsertSqlParameters.
            return "INSERT INTO [SRM_SettlePaymentBillDetail] ([Id],[ParentBillCode],[InnerOrder],[ChargeUpPaymentBillCode],[ChargeUpPayableAccountCode],[Acc4ChargeUpPayableAccountName],[SettleAmount],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@ParentBillCode,@InnerOrder,@ChargeUpPaymentBillCode,@ChargeUpPayableAccountCode,@Acc4ChargeUpPayableAccountName,@SettleAmount,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The values come partly from inherited backing fields (mId, mParentBillCode,
            // mInnerOrder, mSys4EditVersion) and partly from properties. Adding a column means
            // changing this array, the insert string and the row converter together.
            return new[] { 
						 new SqlParameter("Id",mId)
                       , new SqlParameter("ParentBillCode",mParentBillCode)
                       , new SqlParameter("InnerOrder",mInnerOrder)
                       , new SqlParameter("ChargeUpPaymentBillCode",mChargeUpPaymentBillCode)
                       , new SqlParameter("ChargeUpPayableAccountCode",mChargeUpPayableAccountCode)
                       , new SqlParameter("Acc4ChargeUpPayableAccountName",mAcc4ChargeUpPayableAccountName)
                       , new SqlParameter("SettleAmount",mSettleAmount)
                       , new SqlParameter("Sys4CreateTime",Sys4CreateTime)
                       , new SqlParameter("Sys4Version",Sys4Version)
                       , new SqlParameter("ShopCode",ShopCode)
                       , new SqlParameter("Sys4EditVersion",mSys4EditVersion)
							};
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must run
            // with the parameter from AE_GetPrimaryKeySqlParameters. For a line whose mId is g, it
            // deletes the rows whose Id equals g.
            return string.Format("Delete From [SRM_SettlePaymentBillDetail] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter name must match the @PK_Id placeholder returned by
            // AE_GetPrimaryKeySqlString. It is bound to this instance's current mId.
            return new[] { new SqlParameter("PK_Id", this.mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // The delete statement reuses this fragment, so changing the key column or placeholder
            // here changes every statement built from it.
            return "[Id]=@PK_Id";
        }
        #endregion region
        #endregion
    }

}
