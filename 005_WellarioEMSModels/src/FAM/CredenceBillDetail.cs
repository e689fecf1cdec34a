/*
 * Maps one row of FAM_CredenceBillDetail, a single voucher line, to a CredenceBillDetail object
 * and back, using the same load, insert and delete pattern as the header. Each line points to its
 * header through ParentBillCode, which the delete-check conditions join to FAM_CredenceBill.Code,
 * and InnerOrder orders it within that header. Unlike the header, a line is deleted by its Id.
 * Ready4Commit decides whether a line is filled in enough to be kept.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 记账凭证项（Wellario.EMS.Models.FAM.CredenceBillDetail）
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
                TableName = "FAM_CredenceBillDetail",
                TableDescription = "记账凭证明细")]
    public class CredenceBillDetail : BillDetail
    {
        public CredenceBillDetail() { }

        /// <summary>
        /// Required account code, up to 100 characters. The delete check blocks removal of a
        /// FAM_Account row while a line of an unchecked voucher uses it. The condition reaches the
        /// header's IsChecked through ParentBillCode and counts only lines whose ShopCode equals
        /// the account's ShopCode.
        /// </summary>
        private string mAccountCode = string.Empty;
        /// <summary>
        /// 科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "科目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account",
                CheckConditions = "(Select IsChecked From FAM_CredenceBill Where FAM_CredenceBill.Code = FAM_CredenceBillDetail.ParentBillCode )='0' and [FAM_CredenceBillDetail].[ShopCode] = #[RefTableName.ShopCode]#",
                Reason4NotAllowedDelete = "尚有未审核的“记账凭证单”引用当前会计科目，不可删除。")]
        public string AccountCode
        {
            get { return this.mAccountCode; }
            set { this.mAccountCode = value; }
        }

        private string mAcc4AccountName = string.Empty;
        /// <summary>
        /// 会计科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4AccountName
        {
            get { return this.mAcc4AccountName; }
            set { this.mAcc4AccountName = value; }
        }

        /// <summary>
        /// Debit and Credit are separate fields with no rule here that only one is non-zero or that
        /// either is non-negative. Ready4Commit only needs their absolute values to sum above zero.
        /// </summary>
        private decimal mDebit = 0.00M;
        /// <summary>
        /// 借记金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "借记金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Debit
        {
            get { return this.mDebit; }
            set { this.mDebit = value; }
        }

        private decimal mCredit = 0.00M;
        /// <summary>
        /// 贷记金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "贷记金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        
        public decimal Credit
        {
            get { return this.mCredit; }
            set { this.mCredit = value; }
        }

        /// <summary>
        /// Line summary, up to 400 characters. It is the only detail column read with an explicit
        /// NULL branch and written as DBNull when null.
        /// </summary>
        private string mSummary = string.Empty;
        /// <summary>
        /// 凭证摘要
        /// </summary>
        [ModelPropertyCommon(ChinaName = "凭证摘要")]
        [ModelPropertyData(DefaultValue = "", DataLength = 400)]
        public string Summary
        {
            get { return this.mSummary; }
            set { this.mSummary = value; }
        }

        /// <summary>
        /// Optional payment-mode code for auxiliary accounting. Deleting the referenced
        /// BDC_EnumItem is refused while a line of any voucher whose IsChecked is '0' uses it.
        /// </summary>
        private string mAuxiliaryAccounting4PaymentModeCode = string.Empty;
        [ModelPropertyCommon(ChinaName = "辅助核算支付方式")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem",
                CheckConditions = "(Select IsChecked From FAM_CredenceBill Where FAM_CredenceBill.Code = FAM_CredenceBillDetail.ParentBillCode )='0'",
                Reason4NotAllowedDelete = "尚有未审核的“凭证单”与此配置数据关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        public string AuxiliaryAccounting4PaymentModeCode
        {
            get { return this.mAuxiliaryAccounting4PaymentModeCode; }
            set { this.mAuxiliaryAccounting4PaymentModeCode = value; }
        }

        /// <summary>
        /// 是否完备
        /// </summary>
        public override bool Ready4Commit
        {
            get
            {
                // A line counts as ready only with an account code and a non-zero amount on either
                // side. Account 1001 with Debit 0 and Credit -50 gives 0 + 50 > 0, so true. Both
                // amounts 0 gives false whatever the account, and an empty account gives false
                // whatever the amounts.
                if (!string.IsNullOrEmpty(this.AccountCode) && (Math.Abs(this.Debit) + Math.Abs(this.Credit) > 0M))
                    return true;
                return false;
            }
        }

        #region 显定义AE代码

        /// <summary>
        /// Builds a line from one row and sets IsNew to false. Debit and Credit must come back as
        /// decimal, InnerOrder and Sys4EditVersion as int, and Sys4Version as bigint. A NULL or
        /// another type there makes the unboxing cast throw, and the method then records the
        /// exception and returns null.
        /// </summary>
        public static CredenceBillDetail AE_GetModelInstance(DataRow row)
        {
            try
            {
                CredenceBillDetail model = new CredenceBillDetail();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.ParentBillCode = row["ParentBillCode"].ToString();
                model.InnerOrder = (Int32)row["InnerOrder"];
                if (row["Summary"] == System.DBNull.Value)
                {
                    model.Summary = string.Empty;
                }
                else
                {
                    model.Summary = DataConvertHelper.StoneConvert<string>(row["Summary"], null);
                }
                model.AccountCode = row["AccountCode"].ToString();
                model.Acc4AccountName = row["Acc4AccountName"].ToString();
                model.Debit = (Decimal)row["Debit"];
                model.Credit = (Decimal)row["Credit"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                // The payment-mode column is nullable but read with ToString, so NULL loads as an
                // empty string and is later inserted as an empty string rather than NULL.
                model.AuxiliaryAccounting4PaymentModeCode = row["AuxiliaryAccounting4PaymentModeCode"].ToString();
                return model;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "FAM_CredenceBillDetail.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Keeps row order. A failing row is left out rather than ending the loop, and
        /// only a table-level failure returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CredenceBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "FAM_CredenceBillDetail.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed form of the overload above, with the same skipped-row behaviour.
        /// </summary>
        public static IList<CredenceBillDetail> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CredenceBillDetail> list = new List<CredenceBillDetail>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CredenceBillDetail item) list.Add(item);
                }
                return list;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "FAM_CredenceBillDetail.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [FAM_CredenceBillDetail] ([Id],[ParentBillCode],[InnerOrder],[Summary],[AccountCode],[Acc4AccountName],[Debit],[Credit],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[AuxiliaryAccounting4PaymentModeCode]) VALUES (@Id,@ParentBillCode,@InnerOrder,@Summary,@AccountCode,@Acc4AccountName,@Debit,@Credit,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@AuxiliaryAccounting4PaymentModeCode)";
        }

        /// <summary>
        /// Names must match the placeholders in AE_GetInsertSqlString. ParentBillCode must already
        /// hold the header's Code, because nothing here sets it from a parent.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] { 
            new SqlParameter("Id",this.mId),
            new SqlParameter("ParentBillCode",this.mParentBillCode),
            new SqlParameter("InnerOrder",this.mInnerOrder),
            (this.mSummary == null ? new SqlParameter("Summary",DBNull.Value) : new SqlParameter("Summary",this.mSummary)),
            new SqlParameter("AccountCode",this.mAccountCode),
            new SqlParameter("Acc4AccountName",this.mAcc4AccountName),
            new SqlParameter("Debit",this.mDebit),
            new SqlParameter("Credit",this.mCredit),
            new SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
            new SqlParameter("Sys4Version",this.mSys4Version),
            new SqlParameter("ShopCode",this.mShopCode),
            new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
            new SqlParameter("AuxiliaryAccounting4PaymentModeCode",this.mAuxiliaryAccounting4PaymentModeCode)
        };
        }

        /// <summary>
        /// Removes one line by Id only, so clearing all of a header's lines through this method
        /// takes one call per line, each with its own PK_Id parameter.
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [FAM_CredenceBillDetail] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] { 
            new SqlParameter("PK_Id",this.mId)};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
