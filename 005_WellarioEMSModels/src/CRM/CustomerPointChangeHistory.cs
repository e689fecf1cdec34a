/*
 * Maps one row of the CRM_CustomerPointChangeHistory table to an editable model object and back.
 * Each record holds a customer and business bill reference, the change made to five integer point
 * kinds plus a details string, and the values those kinds hold after the change. The static
 * AE_GetModelInstance overloads turn database rows into instances and mark them as not new. For
 * writing, the insert and delete members return SQL text with named placeholders, and each text
 * must be paired with the parameter array built from the same instance's fields. The record key
 * used by the SQL is the identity column Code, not the Guid Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using System.Windows.Forms;



namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	/// The table name given in these attributes is also hard-coded into the SQL strings below, so
	/// renaming the table means changing both places.
	/// </summary>
	[Serializable]
    [EMSModelClassSyncWhenRun()]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
	[ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="CRM_CustomerPointChangeHistory",TableDescription = "客户积分活动记录")]
	public class CustomerPointChangeHistory : EMSModelEditable
	{
        #region Members
        
		private int mCode =  0;
		/// <summary>
 		/// 记录编号
 		/// </summary>
 		[ModelPropertyData(DefaultValue = 0, IsPrimaryKey = true, IsIDENTITY = true)]
		[ModelPropertyCommon(ChinaName = "记录编号")]
		public int Code
		{
			get {return mCode;}
			set { mCode = value; }
		}
		    
		/// <summary>
		/// The attribute declares a length of 20, but the setter stores the value unchanged, so
		/// this class never checks that limit.
		/// </summary>
		private string mBusinessAction =  string.Empty;
		/// <summary>
 		/// 业务动作
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 20)]
		[ModelPropertyCommon(ChinaName = "业务动作")]
		public string BusinessAction
		{
			get {return mBusinessAction;}
			set { mBusinessAction = value; }
		}
		    
		private string mBusinessBillCode =  string.Empty;
		/// <summary>
 		/// 业务单据编号
 		/// </summary>
 		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
		[ModelPropertyCommon(ChinaName = "业务单据编号")]
		public string BusinessBillCode
		{
			get {return mBusinessBillCode;}
			set { mBusinessBillCode = value; }
		}
		    
        /// <summary>
        /// Required customer key, tied by its attributes to the CRM_Customer table for reference
        /// updates and removals. A new object carries the empty-string default until a caller sets
        /// it.
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 客户编号
        /// </summary>
		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefDelete(RefTableName = "CRM_Customer", DeleteStyle_IsRemoveRecord = true)]
		[ModelPropertyCommon(ChinaName = "客户编号")]
		public string CustomerCode
		{
			get {return mCustomerCode;}
			set { mCustomerCode = value; }
		}
		    
		/// <summary>
		/// Each Adjust4 field holds the change for one point kind, and each matching After4 field
		/// holds the resulting value. This class stores both as the caller sets them and never
		/// computes one from the other.
		/// </summary>
		private int mAdjust4Bonus =  0;
		/// <summary>
 		/// 消费积分变动
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "消费积分变动")]
		public int Adjust4Bonus
		{
			get {return mAdjust4Bonus;}
			set { mAdjust4Bonus = value; }
		}
		    
		private int mAdjust4Recharge =  0;
		/// <summary>
 		/// 储值积分变动
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "储值积分变动")]
		public int Adjust4Recharge
		{
			get {return mAdjust4Recharge;}
			set { mAdjust4Recharge = value; }
		}
		    
		private int mAdjust4CustomA =  0;
		/// <summary>
 		/// 自定义积分A变动
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "自定义积分A变动")]
		public int Adjust4CustomA
		{
			get {return mAdjust4CustomA;}
			set { mAdjust4CustomA = value; }
		}
		    
		private int mAdjust4CustomB =  0;
		/// <summary>
 		/// 自定义积分B变动
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "自定义积分B变动")]
		public int Adjust4CustomB
		{
			get {return mAdjust4CustomB;}
			set { mAdjust4CustomB = value; }
		}
		    
		private int mAdjust4CustomC =  0;
		/// <summary>
 		/// 自定义积分C变动
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "自定义积分C变动")]
		public int Adjust4CustomC
		{
			get {return mAdjust4CustomC;}
			set { mAdjust4CustomC = value; }
		}
		    
		/// <summary>
		/// Free text with a declared length of 1000. It is read back with ToString, so a database
		/// null loads as an empty string.
		/// </summary>
		private string mAdjust4Details =  string.Empty;
		/// <summary>
 		/// 年份积分变动详情
 		/// </summary>
 		[ModelPropertyData(DefaultValue = "", DataLength = 1000)]
		[ModelPropertyCommon(ChinaName = "年份积分变动详情")]
		public string Adjust4Details
		{
			get {return mAdjust4Details;}
			set { mAdjust4Details = value; }
		}
		    
		/// <summary>
		/// After4Details pairs with Adjust4Details the same way the integer After4 fields pair with
		/// their Adjust4 fields, and it has the same declared length of 1000.
		/// </summary>
		private int mAfter4Bonus =  0;
		/// <summary>
 		/// 消费积分变动后的值
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "消费积分变动后的值")]
		public int After4Bonus
		{
			get {return mAfter4Bonus;}
			set { mAfter4Bonus = value; }
		}
		    
		private int mAfter4Recharge =  0;
		/// <summary>
 		/// 储值积分变动后的值
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "储值积分变动后的值")]
		public int After4Recharge
		{
			get {return mAfter4Recharge;}
			set { mAfter4Recharge = value; }
		}
		    
		private int mAfter4CustomA =  0;
		/// <summary>
 		/// 自定义积分A变动后的值
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "自定义积分A变动后的值")]
		public int After4CustomA
		{
			get {return mAfter4CustomA;}
			set { mAfter4CustomA = value; }
		}
		    
		private int mAfter4CustomB =  0;
		/// <summary>
 		/// 自定义积分B变动后的值
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "自定义积分B变动后的值")]
		public int After4CustomB
		{
			get {return mAfter4CustomB;}
			set { mAfter4CustomB = value; }
		}
		    
		private int mAfter4CustomC =  0;
		/// <summary>
 		/// 自定义积分C变动后的值
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "自定义积分C变动后的值")]
		public int After4CustomC
		{
			get {return mAfter4CustomC;}
			set { mAfter4CustomC = value; }
		}
		    
		private string mAfter4Details =  string.Empty;
		/// <summary>
 		/// 年份积分变动后的详情
 		/// </summary>
 		[ModelPropertyData(DefaultValue = "", DataLength = 1000)]
		[ModelPropertyCommon(ChinaName = "年份积分变动后的详情")]
		public string After4Details
		{
			get {return mAfter4Details;}
			set { mAfter4Details = value; }
		}
		    
		/// <summary>
		/// Loaded through DataConvertHelper.StoneConvert with 0 as the fallback argument, unlike
		/// the other integer columns, which use a direct cast.
		/// </summary>
		private int mShopCode =  0;
		/// <summary>
 		/// 门店编号
 		/// </summary>
 		[ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
		[ModelPropertyCommon(ChinaName = "门店编号")]
		public int ShopCode
		{
			get {return mShopCode;}
			set { mShopCode = value; }
		}
		    
		private string mDescription =  string.Empty;
		/// <summary>
 		/// 描述
 		/// </summary>
 		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[ModelPropertyCommon(ChinaName = "描述")]
		public string Description
		{
			get {return mDescription;}
			set { mDescription = value; }
		}
		#endregion
		
        #region Methods
        /// <summary>
        /// Leaves every field at its declared default: 0 for integers and empty strings for text.
        /// </summary>
        public CustomerPointChangeHistory()
		{
        }
        
        /// <summary>
        /// 获取表的实例（表单个字段为变量）
        /// </summary>
        /// <param name="row">表的实例</param>
        /// <returns>返回对程序可读的变量实例</returns>
        public static CustomerPointChangeHistory AE_GetModelInstance(DataRow row)
        {
            // A failure on any single column makes the whole row yield null rather than a partly
            // filled object.
            try
            {
                CustomerPointChangeHistory CustomerPointChangeHistory_instance = new CustomerPointChangeHistory();
                // Marks the instance as already stored, because it is built from an existing row.
                CustomerPointChangeHistory_instance.IsNew = false;
                // Id is parsed from the column's text, so a value that is not a Guid string throws
                // and the method returns null.
                CustomerPointChangeHistory_instance.Id = new Guid(row["Id"].ToString());
                // Unboxing casts need the column to hold exactly an int. A DBNull, or a value of
                // another numeric type such as a long, throws an InvalidCastException.
                CustomerPointChangeHistory_instance.Code = (int)row["Code"];
                // ToString on a DBNull gives an empty string, so null text columns load as empty
                // instead of failing.
                CustomerPointChangeHistory_instance.BusinessAction = row["BusinessAction"].ToString();
                CustomerPointChangeHistory_instance.BusinessBillCode = row["BusinessBillCode"].ToString();
                CustomerPointChangeHistory_instance.CustomerCode = row["CustomerCode"].ToString();
                CustomerPointChangeHistory_instance.Adjust4Bonus = (int)row["Adjust4Bonus"];
                CustomerPointChangeHistory_instance.Adjust4Recharge = (int)row["Adjust4Recharge"];
                CustomerPointChangeHistory_instance.Adjust4CustomA = (int)row["Adjust4CustomA"];
                CustomerPointChangeHistory_instance.Adjust4CustomB = (int)row["Adjust4CustomB"];
                CustomerPointChangeHistory_instance.Adjust4CustomC = (int)row["Adjust4CustomC"];
                CustomerPointChangeHistory_instance.Adjust4Details = row["Adjust4Details"].ToString();
                CustomerPointChangeHistory_instance.After4Bonus = (int)row["After4Bonus"];
                CustomerPointChangeHistory_instance.After4Recharge = (int)row["After4Recharge"];
                CustomerPointChangeHistory_instance.After4CustomA = (int)row["After4CustomA"];
                CustomerPointChangeHistory_instance.After4CustomB = (int)row["After4CustomB"];
                CustomerPointChangeHistory_instance.After4CustomC = (int)row["After4CustomC"];
                CustomerPointChangeHistory_instance.After4Details = row["After4Details"].ToString();
                CustomerPointChangeHistory_instance.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // These system columns are set on members inherited from the base class.
                // Sys4Version must come back as a long and Sys4CreateTime as a DateTime, or the
                // cast throws.
                CustomerPointChangeHistory_instance.Sys4Version = (long)row["Sys4Version"];
                CustomerPointChangeHistory_instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                CustomerPointChangeHistory_instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                CustomerPointChangeHistory_instance.Description = row["Description"].ToString();
                return CustomerPointChangeHistory_instance;
            }
            catch (Exception ex)
            {
                // The exception is recorded with this method's name as context and the caller gets
                // null, so every caller must check the result.
                ExceptionHelper.RecordException(ex, "CRM_CustomerPointChangeHistory.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 获取表的实例集合（ArrayList,每一行对应一个表的实例）
        /// </summary>
        /// <param name="table">表</param>
        /// <returns>集合</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
		{
            try
            {
                ArrayList returnCollection = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The pattern test rejects null, so a row that fails to convert is skipped and
                    // the list can be shorter than table.Rows. For example, with 5 rows where one
                    // has a DBNull in Adjust4Bonus, 4 items are returned.
                    if (AE_GetModelInstance(row) is CustomerPointChangeHistory item) returnCollection.Add(item);
                }
                return returnCollection;
            }
            catch (Exception ex)
            {
                // Row conversion catches its own errors, so this handler is reached only for
                // table-level failures such as a null table. In that case the whole result is null
                // instead of an empty list.
                ExceptionHelper.RecordException(ex, "CRM_CustomerPointChangeHistory.AE_GetModelInstance(DataTable table)");
                return null;
            }
		}

        /// <summary>
        /// 获取表的实例集合（IList<CustomerPointChangeHistory>,每一行对应一个表的实例）
        /// </summary>
        /// <param name="table">表</param>
        /// <returns>集合</returns>
        public static IList<CustomerPointChangeHistory> AE_GetModelInstanceIList(DataTable table)
		{
            try
            {
                IList<CustomerPointChangeHistory> returnCollection = new List<CustomerPointChangeHistory>();
                foreach (DataRow row in table.Rows)
                {
                    // Uses the same skipping rule as the ArrayList overload, but the result is
                    // typed, so callers need no cast.
                    if (AE_GetModelInstance(row) is CustomerPointChangeHistory item) returnCollection.Add(item);
                }
                return returnCollection;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_CustomerPointChangeHistory.AE_GetModelInstanceIList");
                return null;
            }
		}
        /// <summary>
        /// 获取插入的SQL语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Code is absent from both the column list and the value list because the database
            // fills the identity column. Every placeholder here must have a parameter of the same
            // name in AE_GetInsertSqlParameters.
            return "INSERT INTO [CRM_CustomerPointChangeHistory] " +
            		"(" +
            		"[Id],[BusinessAction],[BusinessBillCode],[CustomerCode],[Adjust4Bonus],[Adjust4Recharge],[Adjust4CustomA],[Adjust4CustomB],[Adjust4CustomC],[Adjust4Details],[After4Bonus],[After4Recharge],[After4CustomA],[After4CustomB],[After4CustomC],[After4Details],[ShopCode],[Sys4Version],[Sys4EditVersion],[Sys4CreateTime],[Description]" +
            		") " +
            		"VALUES " +
            		"(" +
            		"@Id,@BusinessAction,@BusinessBillCode,@CustomerCode,@Adjust4Bonus,@Adjust4Recharge,@Adjust4CustomA,@Adjust4CustomB,@Adjust4CustomC,@Adjust4Details,@After4Bonus,@After4Recharge,@After4CustomA,@After4CustomB,@After4CustomC,@After4Details,@ShopCode,@Sys4Version,@Sys4EditVersion,@Sys4CreateTime,@Description" +
            		")";
        }
        
        /// <summary>
        /// 获取插入的SQL语句的参数
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, including the inherited mId and system fields.
            // Their names match the placeholders in AE_GetInsertSqlString, so adding a column
            // means adding it in both places.
            return new SqlParameter[]
			{
				new SqlParameter("Id", mId),
				new SqlParameter("BusinessAction", mBusinessAction),
				new SqlParameter("BusinessBillCode", mBusinessBillCode),
				new SqlParameter("CustomerCode", mCustomerCode),
				new SqlParameter("Adjust4Bonus", mAdjust4Bonus),
				new SqlParameter("Adjust4Recharge", mAdjust4Recharge),
				new SqlParameter("Adjust4CustomA", mAdjust4CustomA),
				new SqlParameter("Adjust4CustomB", mAdjust4CustomB),
				new SqlParameter("Adjust4CustomC", mAdjust4CustomC),
				new SqlParameter("Adjust4Details", mAdjust4Details),
				new SqlParameter("After4Bonus", mAfter4Bonus),
				new SqlParameter("After4Recharge", mAfter4Recharge),
				new SqlParameter("After4CustomA", mAfter4CustomA),
				new SqlParameter("After4CustomB", mAfter4CustomB),
				new SqlParameter("After4CustomC", mAfter4CustomC),
				new SqlParameter("After4Details", mAfter4Details),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("Sys4Version", mSys4Version),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion),
				new SqlParameter("Sys4CreateTime", mSys4CreateTime),
				new SqlParameter("Description", mDescription)
			};
        }
        
        /// <summary>
        /// 获取删除的SQL语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The where clause comes from AE_GetPrimaryKeySqlString, so this command must run with
            // AE_GetPrimaryKeySqlParameters to bind @PK_Code.
            return string.Format("Delete From [CRM_CustomerPointChangeHistory] Where {0}", AE_GetPrimaryKeySqlString()); 
        }
        
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current value of the Code field under the PK_ prefixed name that
            // AE_GetPrimaryKeySqlString expects.
            return new SqlParameter[]
			{
				new SqlParameter("PK_Code", mCode)
			};
        }
        
        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches on Code only; Id is not part of the clause, so two objects with the same
            // Code but different Id values target the same row.
            return @"[Code]=@PK_Code";
        }
        #endregion
	}
}
