/*
 * Maps one row of the FAM_CredenceBill voucher-header table to a CredenceBill object and back.
 * Loading goes through the row overload of AE_GetModelInstance, which reads each column by name,
 * and the table overloads call it once per row. Saving pairs AE_GetInsertSqlString with
 * AE_GetInsertSqlParameters, whose parameter names must match the @ placeholders one for one.
 * Deleting pairs AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters and is keyed on Code.
 * OnNewDetail appends CredenceBillDetail lines to Details, and the other overrides build display
 * text and an attachment folder path from Code, AccPID, Remark and Sys4CreateTime.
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
    /// 记账凭证（Wellario.EMS.Models.FAM.CredenceBill）
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
                TableName = "FAM_CredenceBill",
                TableDescription = "记账凭证")]
    public class CredenceBill : Bill
    {
        public CredenceBill() { }

        /// <summary>
        /// Accounting period number. The edit attribute disallows negative input, and
        /// AE_GetModelInstance unboxes it straight from the AccPID column, so that column must be
        /// an int.
        /// </summary>
        private Int32 mAccPID = 0;
        /// <summary>
        /// 会计期间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "会计期间")]
        [ModelPropertyData(DefaultValue = 0)]
        [EMSModelEditControl4DXTextEdit4Int(IsAllowNegative = false)]
        public Int32 AccPID
        {
            get { return this.mAccPID; }
            set { this.mAccPID = value; }
        }

        /// <summary>
        /// Linked business document code, up to 100 characters and empty by default.
        /// </summary>
        private string mBusinessBillCode = string.Empty;
        [ModelPropertyCommon(ChinaName = "业务单据")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string BusinessBillCode
        {
            get { return this.mBusinessBillCode; }
            set { this.mBusinessBillCode = value; }
        }

        /// <summary>
        /// Attachment count kept as text of at most three characters rather than as a number, so it
        /// is copied through unchanged on load and on insert.
        /// </summary>
        private string mAttachTicketNumber = string.Empty;
        /// <summary>
        /// 附件数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "单据数量")]
        [ModelPropertyData(DefaultValue = "", DataLength = 3)]
        [EMSModelEditControl4DXTextEdit]
        public string AttachTicketNumber
        {
            get { return this.mAttachTicketNumber; }
            set { this.mAttachTicketNumber = value; }
        }

        /// <summary>
        /// 出纳对账标记
        /// </summary>
        private bool mIsCashierCheck = false;
        /// <summary>
        /// 出纳对账标记
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck
        {
            get { return this.mIsCashierCheck; }
            set { this.mIsCashierCheck = value; }
        }

        /// <summary>
        /// Free-text note that goes with the IsCashierCheck flag, up to 200 characters.
        /// </summary>
        private string mCashierCheckRemark = string.Empty;
        /// <summary>
        /// 出纳对账备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            get { return this.mCashierCheckRemark; }
            set { this.mCashierCheckRemark = value; }
        }

        /// <summary>
        /// Independent accounting unit code, picked from enum items. The delete-check attribute
        /// refuses deletion of the referenced BDC_EnumItem while any voucher whose IsChecked column
        /// is '0' still uses it.
        /// </summary>
        private string mIASUnitCode = string.Empty;

        /// <summary>
        /// 独立核算编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem",
                CheckConditions = "[IsChecked]='0'",
                Reason4NotAllowedDelete = "尚有未审核的记账凭证使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA=false,
            SpecCode= "FAM_IndependentAccounting")]
    [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",
        Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            get { return this.mIASUnitCode; }
            set { this.mIASUnitCode = value; }
        }

        /// <summary>
        /// Name stored beside IASUnitCode. Nothing in this class keeps the two values in step, so
        /// both must be set.
        /// </summary>
        private string mIASUnitName = string.Empty;
        /// <summary>
        /// 独立核算名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get { return this.mIASUnitName; }
            set { this.mIASUnitName = value; }
        }

        /// <summary>
        /// Adds one blank voucher line. The base check runs first, and if it refuses, nothing is
        /// added and false is returned. Otherwise a new CredenceBillDetail is put into edit state
        /// with DataEditBegin and then appended to Details.
        /// </summary>
        public override bool OnNewDetail()
        {
            if (!base.OnNewDetail()) return false;
            CredenceBillDetail child = new CredenceBillDetail();
            child.DataEditBegin();
            this.Details.Add(child);
            return true;
        }

        /// <summary>
        /// Joins Code, AccPID and Remark with slashes. For example, Code V001, period 3 and remark
        /// rent give V001/3/rent.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", this.Code, this.AccPID, this.Remark);
        }

        /// <summary>
        /// Builds the attachment folder as /业务单据/记账凭证/yyyy-MM/Code from Sys4CreateTime, so vouchers
        /// are grouped by the month they were created, not by BusiDate or AccPID. Rows loaded from
        /// the database carry their stored path in EPAFileRootPath instead.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            return string.Format("/业务单据/{0}/{1}/{2}", "记账凭证",
                this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        /// <summary>
        /// Title of the form [记账凭证]Code（Remark） with full-width parentheses. An empty Remark leaves
        /// an empty pair.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return string.Format("[{0}]{1}（{2}）", "记账凭证",
                        this.Code, this.Remark);
        }

        #region 显定义AE代码

        /// <summary>
        /// Builds a header from one row and sets IsNew to false because the data comes from an
        /// existing row. The direct casts unbox, so column types must match exactly: BusiDate and
        /// Sys4CreateTime datetime, AccPID, Sys4CorporateStatus and Sys4EditVersion int,
        /// Sys4Version bigint, and the flags bit. A NULL or a differently typed value in any of
        /// these throws, and the catch records the exception and returns null instead of
        /// rethrowing.
        /// </summary>
        public static CredenceBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                CredenceBill model = new CredenceBill();
                model.IsNew = false;
                // new Guid throws on an empty or malformed Id, which also ends in the null return.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.BusiDate = (DateTime)row["BusiDate"];
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is the only header column with an explicit NULL branch, and it
                // maps NULL to an empty string. The other text columns use ToString, which also
                // yields an empty string for DBNull.
                if (row["CheckUserCode"] == System.DBNull.Value)
                {
                    model.CheckUserCode = string.Empty;
                }
                else
                {
                    model.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }
                model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                model.Remark = row["Remark"].ToString();
                model.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                model.CanUpdate = (Boolean)row["CanUpdate"];
                model.CanDelete = (Boolean)row["CanDelete"];
                model.IsChecked = (Boolean)row["IsChecked"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is read as text rather than cast, so a NULL check time becomes an
                // empty string.
                model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                model.AccPID = (Int32)row["AccPID"];
                model.BusinessBillCode = row["BusinessBillCode"].ToString();
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                model.AttachTicketNumber = row["AttachTicketNumber"].ToString();
                model.IsCashierCheck = (Boolean)row["IsCashierCheck"];
                model.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                model.IASUnitCode = row["IASUnitCode"].ToString();
                model.IASUnitName = row["IASUnitName"].ToString();
                return model;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "FAM_CredenceBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Converts every row through the row overload, keeping table order. A failing row does not
        /// stop the loop: it comes back as null and is left out of the list.
        /// Only a failure outside row conversion, such as a null table,
        /// returns null for the whole list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CredenceBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "FAM_CredenceBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed form of the ArrayList overload. Failed rows are left out here too.
        /// </summary>
        public static IList<CredenceBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CredenceBill> list = new List<CredenceBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CredenceBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ee)
            {
                ExceptionHelper.RecordException(ee, "FAM_CredenceBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// The column list and VALUES placeholders must stay in step with AE_GetInsertSqlParameters
        /// and AE_GetModelInstance, so adding a column means changing all three.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [FAM_CredenceBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[AccPID],[BusinessBillCode],[EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion],[AttachTicketNumber],[IsCashierCheck],[CashierCheckRemark],[IASUnitCode],[IASUnitName]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@AccPID,@BusinessBillCode,@EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion,@AttachTicketNumber,@IsCashierCheck,@CashierCheckRemark,@IASUnitCode,@IASUnitName)";
        }

        /// <summary>
        /// Parameters bind to placeholders by name, not position, so their order is free, but each
        /// name must equal a placeholder without its @. CheckUserCode becomes DBNull only when the
        /// field is null. A record loaded from a NULL column holds an empty string and is written
        /// back as an empty string.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] { 
            new SqlParameter("Id",this.mId),
            new SqlParameter("Code",this.mCode),
            new SqlParameter("BusiDate",this.mBusiDate),
            new SqlParameter("ChargeUserCode",this.mChargeUserCode),
            new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
            (this.mCheckUserCode == null ? new SqlParameter("CheckUserCode",DBNull.Value) : new SqlParameter("CheckUserCode",this.mCheckUserCode)),
            new SqlParameter("Acc4CheckUserName",this.mAcc4CheckUserName),
            new SqlParameter("Remark",this.mRemark),
            new SqlParameter("PrintCounter",this.mPrintCounter),
            new SqlParameter("CanUpdate",this.mCanUpdate),
            new SqlParameter("CanDelete",this.mCanDelete),
            new SqlParameter("IsChecked",this.mIsChecked),
            new SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
            new SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
            new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
            new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
            new SqlParameter("Sys4LastUpdateUserCode",this.mSys4LastUpdateUserCode),
            new SqlParameter("Acc4Sys4LastUpdateUserName",this.mAcc4Sys4LastUpdateUserName),
            new SqlParameter("Sys4Version",this.mSys4Version),
            new SqlParameter("IsMatchedByPaperBill",this.mIsMatchedByPaperBill),
            new SqlParameter("ShopCode",this.mShopCode),
            new SqlParameter("Sys4ProduceBancCiCode",this.mSys4ProduceBancCiCode),
            new SqlParameter("Sys4ProduceBancCiName",this.mSys4ProduceBancCiName),
            new SqlParameter("Sys4ProduceGroupId",this.mSys4ProduceGroupId),
            new SqlParameter("Sys4ProduceGroupName",this.mSys4ProduceGroupName),
            new SqlParameter("AccPID",this.mAccPID),
            new SqlParameter("BusinessBillCode",this.mBusinessBillCode),
            new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
            new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus),
            new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
            new SqlParameter("AttachTicketNumber",this.mAttachTicketNumber),
            new SqlParameter("IsCashierCheck",this.mIsCashierCheck),
            new SqlParameter("CashierCheckRemark",this.mCashierCheckRemark),
            new SqlParameter("IASUnitCode",this.mIASUnitCode),
            new SqlParameter("IASUnitName",this.mIASUnitName)
        };
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [FAM_CredenceBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// The key parameter is named PK_Code, which keeps it apart from the insert's Code
        /// parameter. It takes the current Code value, so changing Code before deleting targets the
        /// new code.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] { 
            new SqlParameter("PK_Code",this.mCode)};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }

        #endregion
    }
}
