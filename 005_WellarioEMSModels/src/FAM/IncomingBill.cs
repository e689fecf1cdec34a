/*
 * Holds one general income bill and moves it between database rows and SQL commands. The static
 * AE_GetModelInstance overloads read a FAM_IncomingBill row, or every row of a table, into
 * instances, filling fields inherited from Bill alongside the income-specific ones declared here;
 * any conversion failure is recorded and yields null. In the other direction,
 * AE_GetInsertSqlString and AE_GetInsertSqlParameters must be used together, since each @
 * placeholder in the string is filled by the parameter of the same name. The delete string
 * likewise embeds the Code key clause, whose value comes only from AE_GetPrimaryKeySqlParameters.
 * Attributes on each property declare column length, null rules, referenced tables and the editor
 * used, while the overrides build a display string, an archive path and a focus-item title from
 * Code, PayCompany, Amount and creation time.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Dalsalia.Common;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.FAM
{
	//实体类:IncomingBill（一般收入单）
	[Serializable()]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_IncomingBill", TableDescription = "一般收入单")]
	public class IncomingBill : Bill
	{
		#region 属性

			/// <summary>
			/// Starts at 0.00M rather than 0M; decimal keeps its scale, so a new bill's Amount
			/// prints as 0.00 in ToString and in the focus title.
			/// </summary>
			private decimal mAmount = 0.00M;
			/// <summary>
			/// Income side of the bill: the account picker is limited to Incoming accounts and
			/// writes the chosen account's full name into Acc4CreditAccountName, so code and name
			/// are stored as a pair. The delete check counts only bills with [IsChecked]='0' whose
			/// ShopCode equals the account's shop, so checked bills do not block removing the
			/// account.
			/// </summary>
			[ModelPropertyCommon(ChinaName = "收入科目编号")]
			[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
			[EMSModelPropertyRefUpdate(RefTableName="FAM_Account")]
			[EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_IncomingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“一般收入单”使用当前科目。")]
			[EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = @"Incoming" , AccountShopCodeString="EMSModelSelfShopCode", Extend_PropertyName_AccountFullName="Acc4CreditAccountName", IsDefaultEmptyAccountWhenNew=true)]
			[EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate=true)]
			public string CreditAccountCode
			{
				get { return mCreditAccountCode; }
				set { mCreditAccountCode = value; }
			}

			private string mCreditAccountCode = string.Empty;

			/// <summary>
			/// Backing field for Acc4CreditAccountName, whose property is declared after the
			/// constructor; it is loaded from its own column rather than looked up from
			/// CreditAccountCode.
			/// </summary>
			private string mAcc4CreditAccountName = string.Empty;

			/// <summary>
			/// Receiving side: the picker offers only CashAndBank accounts and fills
			/// Acc4DebitAccountName with the chosen account's full name. The same unchecked-bill,
			/// same-shop condition as the credit account governs whether a referenced account may
			/// be deleted.
			/// </summary>
			[ModelPropertyCommon(ChinaName = "入账科目编号")]
			[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
			[EMSModelPropertyRefUpdate(RefTableName="FAM_Account")]
			[EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_IncomingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“一般收入单”使用当前科目。")]
			[EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = @"CashAndBank" , AccountShopCodeString="EMSModelSelfShopCode", Extend_PropertyName_AccountFullName="Acc4DebitAccountName", AccountTypeWhenSelectDefaultAccount= AccountTypeWhenSelectDefaultAccount.In)]
			public string DebitAccountCode
			{
				get { return mDebitAccountCode; }
				set { mDebitAccountCode = value; }
			}

			private string mDebitAccountCode = string.Empty;

			private string mAcc4DebitAccountName = string.Empty;

			/// <summary>
			/// Backing field for PayCompany, whose declared DataLength is 50; it feeds both
			/// ToString and the focus-item title.
			/// </summary>
			private string mPayCompany = string.Empty;

			private string mPaymentModeEnumItemCode = string.Empty;

			/// <summary>
			/// Stores an enum-item code from the Finance_PaymentMode spec. The delete check here
			/// has no shop condition, so an unchecked bill in any shop that uses the item counts.
			/// </summary>
			[ModelPropertyCommon(ChinaName = "支付方式")]
			[ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
			[EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
			[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“一般收入单”使用当前配置数据，不可删除。")]
			[EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false, SpecCode = @"Finance_PaymentMode")]
			public string PaymentModeEnumItemCode
			{
				get { return mPaymentModeEnumItemCode; }
				set { mPaymentModeEnumItemCode = value; }
			}

			/// <summary>
			/// The editor allows negative values and shows two decimal places. The same value is
			/// inserted unchanged through the Amount parameter and echoed in ToString and the focus
			/// title.
			/// </summary>
			[ModelPropertyCommon(ChinaName = "收入金额")]
			[ModelPropertyData(DefaultValue = 0.00)]
			[EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
			[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
			public decimal Amount
			{
				get
				{
					return mAmount;
				}
				set
				{
					mAmount = value;
				}
			}		

			private string mTicketsRemark = string.Empty;

			[ModelPropertyCommon(ChinaName = "票据信息")]
			[ModelPropertyData(DefaultValue = "", DataLength = 100)]
			[EMSModelEditControl4DXTextEdit]
			public string TicketsRemark
			{
				get { return mTicketsRemark; }
				set { mTicketsRemark = value; }
			}

			/// <summary>
			/// Defaults to false, so a new bill is not invoiced until the box is checked. It is
			/// read back with a direct Boolean cast, which throws on a NULL column and makes row
			/// conversion return null.
			/// </summary>
			private bool mIsInvoiced = false;

			[ModelPropertyCommon(ChinaName = "已开发票")]
			[ModelPropertyData(DefaultValue = false)]
			[EMSModelEditControl4DXCheckEdit]
			public bool IsInvoiced
			{
				get
				{
					return mIsInvoiced;
				}
				set
				{
					mIsInvoiced = value;
				}
			}
			
			[ModelPropertyCommon(ChinaName = "业务摘要")]
			[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
			[EMSModelEditControl4DXTextEdit]
			public string PayCompany
			{
				get
				{
					return mPayCompany;
				}
				set
				{
					mPayCompany = value;
				}
			}
			
			private string mDescription = string.Empty;

			[ModelPropertyCommon(ChinaName = "详细说明")]
			[ModelPropertyData(DefaultValue = "", DataLength = 1000)]
			[EMSModelEditControl4DXMemoEdit]
			public string Description
			{
				get { return mDescription; }
				set { mDescription = value; }
			}
			
			/// <summary>
			/// Fee kept in its own column; nothing in this class adds it to or subtracts it from
			/// Amount. Its editor is shown only for the versions listed in
			/// Client_IsCanShowWhenHasVersions.
			/// </summary>
			private decimal mPoundageAmount = 0.00M;
			[ModelPropertyCommon(ChinaName = "手续费用")]
			[ModelPropertyData(DefaultValue = 0.00)]
			[EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*")]
			[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
			public decimal PoundageAmount
			{
				get
				{
					return mPoundageAmount;
				}
				set
				{
					mPoundageAmount = value;
				}
			}

			/// <summary>
			/// The cashier flag and its remark carry no editor attribute, unlike the other fields,
			/// but they are still loaded from the row and included in the insert.
			/// </summary>
			private bool mIsCashierCheck = false;
			[ModelPropertyCommon(ChinaName="出纳对账")]
			[ModelPropertyData(DefaultValue = false)]
			public bool IsCashierCheck
			{
				get
				{
					return mIsCashierCheck;
				}
				set
				{
					mIsCashierCheck = value;
				}
			}

			private string mCashierCheckRemark = string.Empty;
			[ModelPropertyCommon(ChinaName="出纳对账备注")]
			[ModelPropertyData(DefaultValue = "", DataLength = 200)]
			public string CashierCheckRemark
			{
				get
				{
					return mCashierCheckRemark;
				}
				set
				{
					mCashierCheckRemark = value;
				}
			}

			/// <summary>
			/// Independent accounting unit code from the FAM_IndependentAccounting spec.
			/// IsContainEmpty = true lets it stay empty. The editor is shown only when independent
			/// accounting is enabled and the version matches the listed patterns.
			/// </summary>
			private string mIASUnitCode = string.Empty;
			[ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
			[ModelPropertyData(DefaultValue = "", DataLength = 100)]
			[EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
			[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的一般收入单使用此项配置数据，不可删除。")]
			[EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = @"FAM_IndependentAccounting")]
			[EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
			public string IASUnitCode
			{
				get { return mIASUnitCode; }
				set { mIASUnitCode = value; }
			}

			/// <summary>
			/// Name paired with IASUnitCode. It has no editor and no reference attribute, so it
			/// holds whatever the row or the caller supplied.
			/// </summary>
			private string mIASUnitName = string.Empty;
			[ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
			[ModelPropertyData(DefaultValue = "", DataLength = 100)]
			public string IASUnitName
			{
				get { return mIASUnitName; }
				set { mIASUnitName = value; }
			}

			#endregion
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public IncomingBill()
		{
		}

		[ModelPropertyCommon(ChinaName = "入账科目名称")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		public string Acc4DebitAccountName
		{
			get
			{
				return mAcc4DebitAccountName;
			}
			set
			{
				mAcc4DebitAccountName = value;
			}
		}

		[ModelPropertyCommon(ChinaName = "收入科目名称")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		public string Acc4CreditAccountName
		{
			get
			{
				return mAcc4CreditAccountName;
			}
			set
			{
				mAcc4CreditAccountName = value;
			}
		}
		

		/// <summary>
		/// Joins Code, PayCompany and Amount with slashes. For Code SR-001, PayCompany rent and
		/// Amount 1200.50M, the result is SR-001/rent/1200.50, with Amount in the current culture's
		/// number format; an empty PayCompany leaves two adjacent slashes.
		/// </summary>
		public override string ToString()
		{
			return string.Format("{0}/{1}/{2}", Code, PayCompany, Amount.ToString());
		}

		/// <summary>
		/// Groups attachments by bill type, then by creation month, then by bill code. The yyyy-MM
		/// format gives a four-digit year, a dash and a two-digit month, so the path depends on
		/// Sys4CreateTime being set first.
		/// </summary>
		public override string OnBuildEPAFileRootPath()
		{
			return string.Format("/业务单据/{0}/{1}/{2}", "收入单", Sys4CreateTime.ToString("yyyy-MM"), Code);
		}

		/// <summary>
		/// Produces [收入单]PayCompany（Amount） with full-width parentheses. For PayCompany rent and
		/// Amount 80.00M, the title reads [收入单]rent（80.00）.
		/// </summary>
		public override string OnBuildUserFocusItemTilte()
		{
			return string.Format("[{0}]{1}（{2}）", "收入单", PayCompany, Amount);
		}

        #region 将DataRow转换为IncomingBill实例

        /// <summary>
        /// Builds an instance marked IsNew = false, so it is treated as already stored. Every
        /// listed column must exist in the row: a missing column throws, and the method returns
        /// null rather than a partial bill.
        /// </summary>
        public static IncomingBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                IncomingBill EntityIncomingBill = new IncomingBill();
                EntityIncomingBill.IsNew = false;
                // Id is parsed from the column's text form, so the column must hold a GUID or a
                // string in a GUID format; otherwise the Guid constructor throws.
                EntityIncomingBill.Id = new Guid(row["Id"].ToString());
                EntityIncomingBill.Code = row["Code"].ToString();
                // Direct casts like this throw if the column is DBNull or of another type, and the
                // catch then returns null for the whole row. ToString reads, by contrast, turn
                // DBNull into an empty string.
                EntityIncomingBill.BusiDate = (System.DateTime)row["BusiDate"];
                EntityIncomingBill.ChargeUserCode = row["ChargeUserCode"].ToString();
                EntityIncomingBill.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL check user becomes an empty string here. AE_GetInsertSqlParameters sends
                // DBNull only for null, so reinserting a loaded bill stores an empty string, not
                // NULL.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    EntityIncomingBill.CheckUserCode = string.Empty;
                }
                else
                {
                    EntityIncomingBill.CheckUserCode = DataConvertHelper.StoneConvert<System.String>(row["CheckUserCode"], null);
                }
                EntityIncomingBill.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                EntityIncomingBill.Remark = row["Remark"].ToString();
                EntityIncomingBill.PrintCounter = DataConvertHelper.StoneConvert<System.Int16>(row["PrintCounter"], 0);
                EntityIncomingBill.CanUpdate = (bool)row["CanUpdate"];
                EntityIncomingBill.CanDelete = (bool)row["CanDelete"];
                EntityIncomingBill.IsChecked = (bool)row["IsChecked"];
                EntityIncomingBill.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so a NULL check time becomes an empty string.
                EntityIncomingBill.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                EntityIncomingBill.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                EntityIncomingBill.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                EntityIncomingBill.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                EntityIncomingBill.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing casts need the exact stored type. Sys4Version must come back as a long
                // (bigint), and Sys4CorporateStatus and Sys4EditVersion as Int32, or the cast
                // throws and the row yields null.
                EntityIncomingBill.Sys4Version = (long)row["Sys4Version"];
                EntityIncomingBill.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                EntityIncomingBill.ShopCode = DataConvertHelper.StoneConvert<System.Int32>(row["ShopCode"], 0);
                EntityIncomingBill.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                EntityIncomingBill.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                EntityIncomingBill.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                EntityIncomingBill.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                EntityIncomingBill.PayCompany = row["PayCompany"].ToString();
                EntityIncomingBill.DebitAccountCode = row["DebitAccountCode"].ToString();
                EntityIncomingBill.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                EntityIncomingBill.CreditAccountCode = row["CreditAccountCode"].ToString();
                EntityIncomingBill.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                EntityIncomingBill.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                EntityIncomingBill.Amount = (System.Decimal)row["Amount"];
                EntityIncomingBill.TicketsRemark = row["TicketsRemark"].ToString();
                // The stored archive path is taken as it is; OnBuildEPAFileRootPath is not called
                // here.
                EntityIncomingBill.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                EntityIncomingBill.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                EntityIncomingBill.Description = row["Description"].ToString();
                EntityIncomingBill.PoundageAmount = (System.Decimal)row["PoundageAmount"];
                EntityIncomingBill.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                EntityIncomingBill.IsCashierCheck = (bool)row["IsCashierCheck"];
                EntityIncomingBill.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                EntityIncomingBill.IASUnitCode = row["IASUnitCode"].ToString();
                EntityIncomingBill.IASUnitName = row["IASUnitName"].ToString();
                EntityIncomingBill.IsInvoiced = (Boolean)row["IsInvoiced"];
                return EntityIncomingBill;
            }
            catch (Exception ex)
            {
                // The error is recorded under this tag and swallowed, so callers receive null
                // instead of an exception and must check for it.
                ExceptionHelper.RecordException(ex, "FAM_IncomingBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 将table中的每行记录转换为一个IncomingBill实例，并将全部实例放入ArrayList中
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // The row overload catches its own errors, so a bad row is left out and the loop
            // continues. This catch only sees failures outside it, such as a null table, which
            // makes the whole method return null.
            try
            {
                ArrayList EntityList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is IncomingBill item) EntityList.Add(item);
                }
                return EntityList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_IncomingBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        ///  将table中的每行记录转换为一个IncomingBill实例，并将全部实例放入IList中
        /// </summary>
        public static IList<IncomingBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same traversal as the ArrayList overload, but typed. Bad rows are likewise
                // left out, and the order follows table.Rows.
                IList<IncomingBill> EntityList = new List<IncomingBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is IncomingBill item) EntityList.Add(item);
                }
                return EntityList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_IncomingBill.AE_GetModelInstanceIList");
                return null;
            }
        }

		#endregion

		#region 获取Insert语句和参数

		/// <summary>
		/// The column list and the VALUES list are positional: the Nth column receives the Nth
		/// placeholder. Adding a column means editing both lists here and adding a same-named
		/// parameter in AE_GetInsertSqlParameters.
		/// </summary>
		public override string AE_GetInsertSqlString()
		{
			return "INSERT INTO [FAM_IncomingBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[PayCompany],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[PaymentModeEnumItemCode],[Amount],[TicketsRemark],[EPAFileRootPath],[Sys4CorporateStatus],[Description],[PoundageAmount],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark],[IASUnitCode],[IASUnitName],[IsInvoiced]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@PayCompany,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@PaymentModeEnumItemCode,@Amount,@TicketsRemark,@EPAFileRootPath,@Sys4CorporateStatus,@Description,@PoundageAmount,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark,@IASUnitCode,@IASUnitName,@IsInvoiced)";
		}

		/// <summary>
		/// Reads backing fields directly, including those inherited from Bill, so the values
		/// reflect the current in-memory state; nothing is converted or validated here.
		/// </summary>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// CheckUserCode is the only parameter given DBNull.Value when null, because a
			// SqlParameter whose Value is null is treated as not supplied. Every other field must
			// therefore be non-null when inserting.
			SqlParameter[] Parameters = {
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("BusiDate", mBusiDate),
				new SqlParameter("ChargeUserCode", mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                    (mCheckUserCode == null) ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode) ,
				new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName),
				new SqlParameter("Remark", mRemark),
				new SqlParameter("PrintCounter", mPrintCounter),
				new SqlParameter("CanUpdate", mCanUpdate),
				new SqlParameter("CanDelete", mCanDelete),
				new SqlParameter("IsChecked", mIsChecked),
				new SqlParameter("Sys4CreateTime", mSys4CreateTime),
				new SqlParameter("Sys4CheckTime", mSys4CheckTime),
				new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
				new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
				new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode),
				new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName),
				new SqlParameter("Sys4Version", mSys4Version),
				new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode),
				new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName),
				new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId),
				new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName),
				new SqlParameter("PayCompany", mPayCompany),
				new SqlParameter("DebitAccountCode", mDebitAccountCode),
				new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName),
				new SqlParameter("CreditAccountCode", mCreditAccountCode),
				new SqlParameter("Acc4CreditAccountName", mAcc4CreditAccountName),
				new SqlParameter("PaymentModeEnumItemCode", mPaymentModeEnumItemCode),
				new SqlParameter("Amount", mAmount),
				new SqlParameter("TicketsRemark", mTicketsRemark),
				new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
				new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
				new SqlParameter("Description", mDescription),
				new SqlParameter("PoundageAmount", mPoundageAmount),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion),
				new SqlParameter("IsCashierCheck", mIsCashierCheck),
				new SqlParameter("CashierCheckRemark", mCashierCheckRemark),
				new SqlParameter("IASUnitCode", mIASUnitCode),
				new SqlParameter("IASUnitName", mIASUnitName),
				new SqlParameter("IsInvoiced", mIsInvoiced)
			};
			return Parameters;
		}

		#endregion

		#region 获取Delete语句和参数

		public override string AE_GetDeleteSqlString()
		{
			string StrSql;
			StrSql = string.Format("Delete From [FAM_IncomingBill] Where {0}", AE_GetPrimaryKeySqlString());
			return StrSql;
		}

		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The name PK_Code must match the @PK_Code placeholder. The value is the current
			// mCode, so changing Code before deleting targets the new code.
			SqlParameter[] Parameters = {
				new SqlParameter("PK_Code", mCode)
			};
			return Parameters;
		}

		/// <summary>
		/// Shared key clause; any statement built from it gets its value only from
		/// AE_GetPrimaryKeySqlParameters.
		/// </summary>
		public override string AE_GetPrimaryKeySqlString()
		{
			string StrSql;
			StrSql = "[Code]=@PK_Code";
			return StrSql;
		}

		#endregion
	}
}
