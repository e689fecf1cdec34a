/*
 * Represents one points-exchange slip as a Bill subclass and moves it between memory, the
 * CRM_BonusPointsExchangeBill table and the edit screens. Attributes on each property set column
 * length, default and edit behaviour, while the methods do the work. OnNewDetail adds empty detail
 * lines, and OnCompute totals their points into CustomerBP. AE_GetModelInstance turns DataRows
 * back into slips, and the AE_Get… SQL methods build parameterised insert and delete statements
 * keyed on Code. The insert column list, its parameter array and the row mapping all name the same
 * 38 columns, so a column added to one must be added to all three. Warning 1591, the compiler's
 * warning for public members without XML comments, is switched off until the restore at the end.
 */
#pragma warning disable 1591

namespace Wellario.EMS.Models.CRM
{
	using System;
	using Dalsalia.Data;
	using Dalsalia.Data.Attributes;
	using Dalsalia.GTCore;
	using Dalsalia.GTException;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
    
	/// <summary>
	/// 积分兑换单。
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_BonusPointsExchangeBill", TableDescription="积分兑换单")]
	public partial class BonusPointsExchangeBill : Bill
	{
        #region 成员变量

        /// <summary>
        /// Backing fields start as empty strings or zero rather than null, so a newly constructed
        /// slip yields non-null insert parameters for these columns.
        /// </summary>
        private string mCustomerCode = string.Empty;
        private string mAcc4CustomerName = string.Empty;
        private string mAcc4CustomerPhone = string.Empty;
        private string mLinkmanId = string.Empty;
        private string mAcc4LinkmanName = string.Empty;
        /// <summary>
        /// The three point counts are long, which matches the Int64 unboxing in
        /// AE_GetModelInstance; a database column of any other integer type would make those casts
        /// throw.
        /// </summary>
        private long   mCustomerBPBeforeExchange = 0;
        /// <summary>
        /// OnCompute overwrites this field from the detail lines, so a value set directly lasts
        /// only until the next compute.
        /// </summary>
        private long   mCustomerBP = 0;
        private long   mCustomerBPAfterExchange = 0;
        /// <summary>
        /// Starts as "Bonus", the same value as the property's DefaultValue and the first option of
        /// its radio group, whose other option is "Recharge".
        /// </summary>
        private string mPointStyle = "Bonus";
        private string mSys4ExchangeRemark = string.Empty;

        #endregion

        #region 构造函数

        /// <summary>
		/// 积分兑换单构造函数。
		/// </summary>
		public BonusPointsExchangeBill()
		{
		}
        #endregion

        #region 成员属性

        #region 客户编号
        /// <summary>
        /// 客户编号。
        /// </summary>
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [ModelPropertyCommon(ChinaName ="客户编号")]
        [EMSModelPropertyRefUpdate(RefTableName="CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“积分兑换单”引用当前客户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true,ALL_IsNotAllowEditWhenUpdate = true)]
        public string CustomerCode
        {
            get
            {
                return this.mCustomerCode;
            }
            set
            {
                this.mCustomerCode = value;
            }
        }
        #endregion
        #region 积分类型
        /// <summary>
        /// 积分类型。
        /// </summary>
        [ModelPropertyData(DefaultValue = "Bonus", IsAllowNull = false, DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "积分类型")]
        [EMSModelEditControl4DXRadioGroup(Columns = 2, Values = new object[] { "Bonus", "Recharge" }, Descriptions = new string[] { "消费积分", "储值积分" })]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "5-5;5-7;V-5;V-7")]
        public string PointStyle
        {
            get
            {
                return mPointStyle;
            }
            set
            {
                mPointStyle = value;
            }
        }
        #endregion
        #region 兑换积分
        /// <summary>
        /// 兑换积分。
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "兑换积分")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4BigInt(IsAllowNegative = true)]
        public long CustomerBP
        {
            get
            {
                return mCustomerBP;
            }
            set
            {
                mCustomerBP = value;
            }
        }
        #endregion
        #region 兑前积分
        /// <summary>
        /// 兑前积分。
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "兑前积分")]
        [EMSModelEditControl4DXTextEdit4BigInt(IsAllowNegative = true)]
        public long CustomerBPBeforeExchange
        {
            get
            {
                return mCustomerBPBeforeExchange;
            }
            set
            {
                mCustomerBPBeforeExchange = value;
            }
        }
        #endregion
        #region 兑后积分
        /// <summary>
        /// 兑后积分。
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "兑后积分")]
        [EMSModelEditControl4DXTextEdit4BigInt(IsAllowNegative = true)]
        public long CustomerBPAfterExchange
        {
            get
            {
                return mCustomerBPAfterExchange;
            }
            set
            {
                mCustomerBPAfterExchange = value;
            }
        }
        #endregion
        #region 客户名称
        /// <summary>
        /// 客户名称。
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName="客户名称")]
        public string Acc4CustomerName
        {
            get
            {
                return this.mAcc4CustomerName;
            }
            set
            {
                this.mAcc4CustomerName = value;
            }
        }
        #endregion
        #region 客户电话
        /// <summary>
        /// 客户电话。
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "客户电话")]
        public string Acc4CustomerPhone
        {
            get
            {
                return this.mAcc4CustomerPhone;
            }
            set
            {
                this.mAcc4CustomerPhone = value;
            }
        }
        #endregion
        #region 兑换说明
        /// <summary>
        /// 兑换说明。
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 8000)]
        [ModelPropertyCommon(ChinaName = "兑换说明")]
        public string Sys4ExchangeRemark
        {
            get
            {
                return this.mSys4ExchangeRemark;
            }
            set
            {
                this.mSys4ExchangeRemark = value;
            }
        }
        #endregion
        #region 联络人索引编号
        /// <summary>
        /// 联络人索引编号。
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName="联络人索引编号")]
        [EMSModelPropertyRefUpdate(RefTableName="CRM_Linkman", RefFieldName="Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“积分兑换单”引用当前联络人员，不可删除。")]
        public string LinkmanId
        {
            get
            {
                return this.mLinkmanId;
            }
            set
            {
                this.mLinkmanId = value;
            }
        }
        #endregion
        #region 联络人姓名
        /// <summary>
        /// 联络人姓名。
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName="联络人姓名")]
        public string Acc4LinkmanName
        {
            get
            {
                return this.mAcc4LinkmanName;
            }
            set
            {
                this.mAcc4LinkmanName = value;
            }
        }
        #endregion

        #endregion

        #region 成员方法

        #region AE_GetInstance
		public override bool OnNewDetail()
		{
			// If the base class refuses a new detail, no line is created and false is passed back
			// to the caller.
			if (!base.OnNewDetail())
			{
				return false;
			}
			
            // DataEditBegin is called on the line before it joins Details, so the line is already
            // in that state when other code first sees it in the collection.
            BonusPointsExchangeBillDetail detail = new BonusPointsExchangeBillDetail();
			detail.DataEditBegin();
			this.Details.Add(detail);
			return true;
		}

        public override void OnCompute()
        {
            // The total starts at zero, so a slip with no detail lines, or only lines without an
            // exchange code, gets a CustomerBP of 0.
            long bpExchange = 0;
            foreach (BonusPointsExchangeBillDetail detail in Details)
            {
                // Lines with a null or empty ExchangeCode are skipped. For example, lines (code
                // set, Acc4ExBP 100, ExchangeNumber 3), (code set, 50, 2) and (code empty, 80, 1)
                // give 100×3 + 50×2 = 400, and the third line adds nothing.
                if (!string.IsNullOrEmpty(detail.ExchangeCode))
                    bpExchange += detail.Acc4ExBP * detail.ExchangeNumber;
            }
            // Only CustomerBP is assigned here; CustomerBPBeforeExchange and
            // CustomerBPAfterExchange are left unchanged by this method.
            CustomerBP = bpExchange;
        }
        public override string ToString()
        {
            // For example, Code "A001" and Acc4CustomerName "Customer X" give "A001/Customer X",
            // and an empty name leaves "A001/".
            return string.Format("{0}/{1}", Code, Acc4CustomerName);
        }

        public override string OnBuildEPAFileRootPath()
        {
            // The path joins the fixed label, the year and month of Sys4CreateTime in yyyy-MM form
            // and the slip Code, so slips created in the same month share a parent segment.
            // Sys4CreateTime must be set before this is called, or the month of the default
            // DateTime is used.
            return string.Format("/业务单据/{0}/{1}/{2}", "兑换单", this.Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // The title is the fixed label in square brackets, followed directly by
            // Acc4CustomerName with no separator.
            return string.Format("[{0}]{1}", "兑换单", Acc4CustomerName);
        }

        /// <summary>
        /// 与数据库映射的实例。
        /// </summary>
        /// <param name="row">DataRow，与数据库映射的行。</param>
        /// <returns></returns>
        public static BonusPointsExchangeBill AE_GetModelInstance(DataRow row)
        {
            // Any exception while reading the row, such as a missing column, a DBNull in a column
            // that is cast directly or a value of the wrong type, is caught below and gives a null
            // result instead of a partly filled slip.
            try
            {
	            BonusPointsExchangeBill m = new BonusPointsExchangeBill();
                
                // Marked as not new because it is built from a row that already exists in the
                // table.
                m.IsNew = false;
                // Id is read through its string form, so the column may hold a Guid or text in
                // Guid format. Any other text, including the empty string from a DBNull, makes the
                // Guid constructor throw.
                m.Id = new Guid(row["Id"].ToString());
                // ToString() turns a DBNull into an empty string, so text columns read this way
                // never come back as null.
                m.Code = row["Code"].ToString();
                // Direct casts such as this one need the stored value to be exactly a DateTime. A
                // DBNull throws InvalidCastException and sends the whole row to the catch.
                m.BusiDate = (DateTime)row["BusiDate"];
                m.ChargeUserCode = row["ChargeUserCode"].ToString();
                m.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL check user becomes an empty string here, but the insert parameters write
                // DBNull only when the field is null. A stored NULL that is read back and saved
                // again is therefore written as an empty string.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    m.CheckUserCode = string.Empty;
                }
                else
                {					
                    m.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);					
                }
                m.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                m.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode are read through DataConvertHelper.StoneConvert with 0
                // as the second argument, not with a direct cast.
                m.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);					
                m.CanUpdate = (bool)row["CanUpdate"];
                m.CanDelete = (bool)row["CanDelete"];
                m.IsChecked = (bool)row["IsChecked"];
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so a NULL check time arrives as an empty string.
                m.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                m.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                m.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                m.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                m.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Int64 columns are unboxed with an exact cast, so a column stored as int, or a
                // DBNull, throws here and the row maps to null.
                m.Sys4Version = (Int64)row["Sys4Version"];
                m.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                m.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);					
                m.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                m.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                m.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                m.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                m.CustomerCode = row["CustomerCode"].ToString();
                m.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                m.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                m.LinkmanId = row["LinkmanId"].ToString();
                m.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                // The three point balances must be non-null bigint values. The stored CustomerBP
                // is taken as it is and is not recomputed from the detail lines.
                m.CustomerBPBeforeExchange = (Int64)row["CustomerBPBeforeExchange"];
                m.CustomerBP = (Int64)row["CustomerBP"];
                m.CustomerBPAfterExchange = (Int64)row["CustomerBPAfterExchange"];
                m.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                m.PointStyle = row["PointStyle"].ToString();
                m.Sys4ExchangeRemark = row["Sys4ExchangeRemark"].ToString();
                // Sys4EditVersion and Sys4CorporateStatus are unboxed as Int32, so both must be
                // non-null int columns.
                m.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                m.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
	            return m;
            }
            catch (Exception ex)
            {
                // The failure is recorded with this method name as context and the caller receives
                // null, so every caller must check the result before using it.
                ExceptionHelper.RecordException(ex, "CRM_BonusPointsExchangeBill.AE_GetModelInstance");
                return null;
            }
        }			
        /// <summary>
        /// 与数据库映射的实例对象集合。
        /// </summary>
        /// <param name="table">DataTable，与数据库映射的表。</param>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList al = new ArrayList();

                // Each row goes through the single-row overload, which catches its own errors. A
                // bad row is therefore left out instead of ending the loop, and this catch
                // sees only errors from the table itself, such as a null table.
                foreach (DataRow row in table.Rows)
                {
                    if (BonusPointsExchangeBill.AE_GetModelInstance(row) is BonusPointsExchangeBill item) al.Add(item);
                }
                return al;
            }
            catch (Exception ex)
            {
                // A failure here discards any slips already mapped and returns null, not an empty
                // list.
                ExceptionHelper.RecordException(ex, "CRM_BonusPointsExchangeBill.AE_GetModelInstance(DataTable table)");
                return null;
            }			
        }
        /// <summary>
        /// 与数据库映射的实例对象集合。
        /// </summary>
        /// <param name="table">DataTable，与数据库映射的表。</param>
        public static IList<BonusPointsExchangeBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BonusPointsExchangeBill> aeList = new List<BonusPointsExchangeBill>();

                // This loop works the same way as the ArrayList overload but gives a typed list.
                // Rows that failed to map are left out here too.
                foreach (DataRow row in table.Rows)
                {
                    if (BonusPointsExchangeBill.AE_GetModelInstance(row) is BonusPointsExchangeBill item) aeList.Add(item);
                }
                return aeList;
            }
            catch (Exception ex)
            {
                // As in the other overloads, the caller gets null rather than an empty list when
                // the table itself cannot be read.
                ExceptionHelper.RecordException(ex, "CRM_BonusPointsExchangeBill.AE_GetModelInstanceIList");
                return null;
            }			
        }
		#endregion		

        #region AE_GetInsertSqlString
		/// <summary>
		/// 获取执行插入数据操作的SQL语句字符串。
		/// </summary>
		/// <returns>string，执行插入数据操作的SQL语句字符串。</returns>
        public override string AE_GetInsertSqlString()
		{
            // Columns and @-placeholders are listed in the same order and must match the parameter
            // names in AE_GetInsertSqlParameters one for one. Values travel only as parameters and
            // are never placed inside the SQL text.
            return "INSERT INTO [CRM_BonusPointsExchangeBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[CustomerBPBeforeExchange],[CustomerBP],[CustomerBPAfterExchange],[EPAFileRootPath],[PointStyle],[Sys4ExchangeRemark],[Sys4EditVersion],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@CustomerBPBeforeExchange,@CustomerBP,@CustomerBPAfterExchange,@EPAFileRootPath,@PointStyle,@Sys4ExchangeRemark,@Sys4EditVersion,@Sys4CorporateStatus)";
		}
		#endregion

		#region AE_GetInsertSqlParameters
		/// <summary>
		/// 获取执行插入数据操作的SQL参数集合。
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlParameter[]，执行插入数据操作的SQL参数集合。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Each parameter name is its placeholder without the @, and its value comes from the
			// backing field, not the property. Only CheckUserCode is checked for null: SqlClient
			// treats a parameter whose value is null as not supplied, so the null is replaced with
			// DBNull.Value to store a NULL.
			return new SqlParameter[]
			{
				new SqlParameter("Id", this.mId),
				new SqlParameter("Code", this.mCode),
				new SqlParameter("BusiDate", this.mBusiDate),
				new SqlParameter("ChargeUserCode", this.mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
				(this.mCheckUserCode == null) ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", this.mCheckUserCode),
				new SqlParameter("Acc4CheckUserName", this.mAcc4CheckUserName),
				new SqlParameter("Remark", this.mRemark),
				new SqlParameter("PrintCounter", this.mPrintCounter),
				new SqlParameter("CanUpdate", this.mCanUpdate),
				new SqlParameter("CanDelete", this.mCanDelete),
				new SqlParameter("IsChecked", this.mIsChecked),
				new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
				new SqlParameter("Sys4CheckTime", this.mSys4CheckTime),
				new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
				new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
				new SqlParameter("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode),
				new SqlParameter("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName),
				new SqlParameter("Sys4Version", this.mSys4Version),
				new SqlParameter("IsMatchedByPaperBill", this.mIsMatchedByPaperBill),
				new SqlParameter("ShopCode", this.mShopCode),
				new SqlParameter("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode),
				new SqlParameter("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName),
				new SqlParameter("Sys4ProduceGroupId", this.mSys4ProduceGroupId),
				new SqlParameter("Sys4ProduceGroupName", this.mSys4ProduceGroupName),
				new SqlParameter("CustomerCode", this.mCustomerCode),
				new SqlParameter("Acc4CustomerName", this.mAcc4CustomerName),
				new SqlParameter("Acc4CustomerPhone", this.mAcc4CustomerPhone),
				new SqlParameter("LinkmanId", this.mLinkmanId),
				new SqlParameter("Acc4LinkmanName", this.mAcc4LinkmanName),
				new SqlParameter("CustomerBPBeforeExchange", this.mCustomerBPBeforeExchange),
				new SqlParameter("CustomerBP", this.mCustomerBP),
				new SqlParameter("CustomerBPAfterExchange", this.mCustomerBPAfterExchange),
				new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath),
				new SqlParameter("PointStyle", this.mPointStyle),
				new SqlParameter("Sys4ExchangeRemark", this.mSys4ExchangeRemark),
				new SqlParameter("Sys4EditVersion", this.mSys4EditVersion),
				new SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus)
			};
		}
		#endregion

		#region AE_GetDeleteSqlString
		/// <summary>
		/// 获取执行删除给定主键数据操作的SQL语句。
		/// </summary>
		/// <returns></returns>
        public override string AE_GetDeleteSqlString()
		{
		    // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the statement deletes by
		    // Code, not by Id. It must run with the parameters from AE_GetPrimaryKeySqlParameters
		    // so that @PK_Code is bound.
		    return string.Format("Delete From [CRM_BonusPointsExchangeBill] Where {0}", this.AE_GetPrimaryKeySqlString());
		}
		#endregion

		#region AE_GetPrimaryKeySqlParameters
		/// <summary>
		/// 获取主键SQL参数集合。
		/// </summary>
		/// <returns>System.Data.SqlClient.SqlParameter[]</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Supplies the current Code as PK_Code. If Code was changed after loading, the delete
			// targets the new value, not the stored one.
			return new SqlParameter[]
			{
				new SqlParameter("PK_Code", this.mCode)
			};
		}
		#endregion

		#region AE_GetPrimaryKeySqlString
		/// <summary>
		/// 获取主键SQL语句。
		/// </summary>
		/// <returns>string</returns>
        public override string AE_GetPrimaryKeySqlString()
		{
			// The placeholder is named PK_Code, distinct from the insert's @Code, and it is bound
			// only by AE_GetPrimaryKeySqlParameters.
			return "[Code]=@PK_Code";
		}
		#endregion
		#endregion
	}	
}
#pragma warning restore 1591
