/*
 * Holds one chart-of-accounts row as typed fields behind properties whose attributes declare
 * column length, defaults, uniqueness, edit locks and references. The static AE_GetModelInstance
 * overloads rebuild instances from a DataRow or DataTable, mark them as not new, and copy every
 * column, including Id and the Sys4 time and version values. The overrides return parameterized
 * insert text with a matching SqlParameter array, and delete text whose WHERE clause comes from
 * AE_GetPrimaryKeySqlString, to be run with AE_GetPrimaryKeySqlParameters. Conversion failures are
 * recorded and turned into null results rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.FAM
{
	/// <summary>
	/// The class attributes set table name, buffering and sync flags that the surrounding framework
	/// reads; the class itself only carries data and SQL text.
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_Account", TableDescription = "会计科目")]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
	[EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
	[EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
	public class Account : Models.EMSModelEditable
	{
		#region 模型属性
		/// <summary>
		/// The data attribute declares Code unique together with ShopCode, so the same code can
		/// appear once per store; the edit-control attribute locks it after creation.
		/// </summary>
		private string mCode = string.Empty;
		/// <summary> 科目编号 </summary>
		[ModelPropertyCommon(ChinaName = "科目编号")]
		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "ShopCode")]
		[EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		}

		private string mName = string.Empty;
		/// <summary> 科目名称 </summary>
		[ModelPropertyCommon(ChinaName = "科目名称")]
		[ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}

		private string mNameFPI = string.Empty;
		/// <summary> 科目拼码 </summary>
		[ModelPropertyCommon(ChinaName = "科目拼码")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		public string NameFPI
		{
			get { return mNameFPI; }
			set { mNameFPI = value; }
		}

		/// <summary>
		/// Kept as an int, not a bool, defaulting to 1; AE_GetModelInstance unboxes the column
		/// straight to int, so the column must hold a 32-bit integer value.
		/// </summary>
		private int mBalanceIsDebit = 1;
		/// <summary> 余额方向([借][贷]) </summary>
		[ModelPropertyCommon(ChinaName = "余额方向")]
		[ModelPropertyData(DefaultValue = 1)]
		[EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
		public int BalanceIsDebit
		{
			get { return mBalanceIsDebit; }
			set { mBalanceIsDebit = value; }
		}

		private bool mReadOnly = false;
		/// <summary> 是否系统只读 </summary>
		[ModelPropertyCommon(ChinaName = "是否只读")]
		[ModelPropertyData(DefaultValue = false)]
		[EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
		public bool ReadOnly
		{
			get { return mReadOnly; }
			set { mReadOnly = value; }
		}

		private bool mIsDetail = false;
		/// <summary> 是否明细科目 </summary>
		[ModelPropertyCommon(ChinaName = "是否明细")]
		[ModelPropertyData(DefaultValue = false)]
		public bool IsDetail
		{
			get { return mIsDetail; }
			set { mIsDetail = value; }
		}

		private bool mIsPredefined = false;
		/// <summary> 是否系统预定科目 </summary>
		[ModelPropertyCommon(ChinaName = "是否预定")]
		[ModelPropertyData(DefaultValue = false)]
		[EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
		public bool IsPredefined
		{
			get { return mIsPredefined; }
			set { mIsPredefined = value; }
		}

		/// <summary>
		/// AE_GetModelInstance reads this column through an int conversion with 0 as its second
		/// argument.
		/// </summary>
		private int mShopCode = 0;
		/// <summary> 连锁门店代码 </summary>
		[ModelPropertyCommon(ChinaName = "连锁门店")]
		[ModelPropertyData(DefaultValue = 0)]
		[EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
		public int ShopCode
		{
			get { return mShopCode; }
			set { mShopCode = value; }
		}

		private bool mIsVisibleInShop = true;
		/// <summary> 门店可见 </summary>
		[ModelPropertyCommon(ChinaName = "门店可见")]
		[ModelPropertyData(DefaultValue = true)]
		public bool IsVisibleInShop
		{
			get { return mIsVisibleInShop; }
			set { mIsVisibleInShop = value; }
		}

		private string mDescription = string.Empty;
		/// <summary> 科目说明 </summary>
		[ModelPropertyCommon(ChinaName = "科目说明")]
		[ModelPropertyData(DefaultValue = "")]
		public string Description
		{
			get { return mDescription; }
			set { mDescription = value; }
		}

		private string mUsingGuide = string.Empty;
		/// <summary> 使用指引 </summary>
		[ModelPropertyCommon(ChinaName = "使用指引")]
		[ModelPropertyData(DefaultValue = "")]
		public string UsingGuide
		{
			get { return mUsingGuide; }
			set { mUsingGuide = value; }
		}

		/// <summary>
		/// The attributes tie this code to BDC_EnumItem rows, and the delete-check message is the
		/// reason given when an enum item still used by an account is deleted.
		/// </summary>
		private string mExtRelatedPaymentEnumItemCode = string.Empty;
		/// <summary> 关联支付方式 </summary>
		[ModelPropertyCommon(ChinaName = "关联支付方式代码")]
		[ModelPropertyData(DefaultValue = "")]
		[EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有会计科目使用此配置数据，不可删除。")]
		public string ExtRelatedPaymentEnumItemCode
		{
			get { return mExtRelatedPaymentEnumItemCode; }
			set { mExtRelatedPaymentEnumItemCode = value; }
		}

		/// <summary>
		/// Refers to CRM_Customer; the sync attribute flag is kept under its own name.
		/// </summary>
		private string mExtRelatedCustomerCode = string.Empty;
		/// <summary> 关联客户档案编号 </summary>
		[ModelPropertyCommon(ChinaName = "关联客户档案编号")]
		[ModelPropertyData(DefaultValue = "")]
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string ExtRelatedCustomerCode
		{
			get { return mExtRelatedCustomerCode; }
			set { mExtRelatedCustomerCode = value; }
		}

		/// <summary>
		/// Limited to 50 characters, unlike the 100 allowed for Code, Name and NameFPI.
		/// </summary>
		private string mExtRelatedOLZFSellerId = string.Empty;
		/// <summary> 关联智多结算商家编号 </summary>
		[ModelPropertyCommon(ChinaName = "关联智多结算商家编号")]
		[ModelPropertyData(DefaultValue = "", DataLength = 50)]
		public string ExtRelatedOLZFSellerId
		{
			get { return mExtRelatedOLZFSellerId; }
			set { mExtRelatedOLZFSellerId = value; }
		}
		#endregion

		#region 接口源码----模型对象常规类接口
		/// <summary> 构造函数 </summary>
		public Account()
		{
		}
		/// <summary> [重载ToString函数]返回实例的名称 </summary>
		public override string ToString()
		{
			// Returns the name field, which starts as an empty string, so a new instance shows as
			// blank text.
			return Name;
		}
		/// <summary> 根据DataRow的所有值获取模型实体的实例 </summary>
		public static Account AE_GetModelInstance(DataRow row)
		{
			try
			{
				Account model = new Account();
				// Rows come from the database, so the instance is flagged as already stored rather
				// than pending insert.
				model.IsNew = false;
				// A DBNull or malformed Id throws here, which the catch below turns into a null
				// result.
				model.Id = new Guid(row["Id"].ToString());
				model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				model.Code = row["Code"].ToString();
				model.Name = row["Name"].ToString();
				model.NameFPI = row["NameFPI"].ToString();
				// These direct casts throw when the column is DBNull or of another type, while the
				// string columns use ToString and so accept DBNull as empty text.
				model.BalanceIsDebit = (int)row["BalanceIsDebit"];
				model.ReadOnly = (bool)row["ReadOnly"];
				model.IsDetail = (bool)row["IsDetail"];
				model.IsPredefined = (bool)row["IsPredefined"];
				model.IsVisibleInShop = (bool)row["IsVisibleInShop"];
				model.Description = row["Description"].ToString();
				model.UsingGuide = row["UsingGuide"].ToString();
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (Int64)row["Sys4Version"];
				model.ExtRelatedPaymentEnumItemCode = row["ExtRelatedPaymentEnumItemCode"].ToString();
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];
				model.ExtRelatedCustomerCode = row["ExtRelatedCustomerCode"].ToString();
				model.ExtRelatedOLZFSellerId = row["ExtRelatedOLZFSellerId"].ToString();
				return model;
			}
			catch (Exception ex)
			{
				// Every failure yields null after being recorded under this tag, so callers must
				// check the result before use.
				ExceptionHelper.RecordException(ex, "FAM_Account.AE_GetModelInstance");
				return null;
			}
		}
		/// <summary> 根据DataRow的所有值获取模型实体的实例集合(ArrayList) </summary>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList arr = new ArrayList();
				foreach (DataRow row in table.Rows)
				{
					// A row that fails conversion is left out instead of stopping the loop; for
					// three rows where the second is bad, the list is [account, account].
					if (AE_GetModelInstance(row) is Account item) arr.Add(item);
				}
				return arr;
			}
			catch (Exception ex)
			{
				// Reached only if the table itself cannot be read, for example a null table;
				// failures in single rows are already absorbed by the row overload.
				ExceptionHelper.RecordException(ex, "FAM_Account.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}
		/// <summary> 根据DataRow的所有值获取模型实体的实例集合(IList(Of T)) </summary>
		public static IList<Account> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Same loop as the ArrayList overload, leaving out bad rows too, but
				// typed as Account.
				IList<Account> ilist = new List<Account>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Account item) ilist.Add(item);
				}
				return ilist;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "FAM_Account.AE_GetModelInstanceIList");
				return null;
			}
		}
		#endregion

		#region 接口源码----EMSModelEditable接口
		/// <summary> 获取执行insert语句的SqlString字符串 </summary>
		public override string AE_GetInsertSqlString()
		{
			// The 18 column names and 18 placeholders are positional twins; adding a column means
			// changing this text, the parameter array below and AE_GetModelInstance together.
			return "INSERT INTO [FAM_Account] ([Id],[ShopCode],[Code],[Name],[NameFPI],[BalanceIsDebit],[ReadOnly],[IsDetail],[IsPredefined],[IsVisibleInShop],[Description],[UsingGuide],[Sys4CreateTime],[Sys4Version],[ExtRelatedPaymentEnumItemCode],[Sys4EditVersion],[ExtRelatedCustomerCode],[ExtRelatedOLZFSellerId]) VALUES (@Id,@ShopCode,@Code,@Name,@NameFPI,@BalanceIsDebit,@ReadOnly,@IsDetail,@IsPredefined,@IsVisibleInShop,@Description,@UsingGuide,@Sys4CreateTime,@Sys4Version,@ExtRelatedPaymentEnumItemCode,@Sys4EditVersion,@ExtRelatedCustomerCode,@ExtRelatedOLZFSellerId)";
		}
		/// <summary> 获取执行insert语句的SqlParameter数组 </summary>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Each parameter name equals a placeholder in the insert text without its @ sign, in
			// the same order, giving 18 entries that must stay in step with that text.
			return new SqlParameter[] { new SqlParameter("Id", mId),new SqlParameter("ShopCode", mShopCode),new SqlParameter("Code", mCode),new SqlParameter("Name", mName),new SqlParameter("NameFPI", mNameFPI),new SqlParameter("BalanceIsDebit", mBalanceIsDebit),new SqlParameter("ReadOnly", mReadOnly),new SqlParameter("IsDetail", mIsDetail),new SqlParameter("IsPredefined", mIsPredefined),new SqlParameter("IsVisibleInShop", mIsVisibleInShop),new SqlParameter("Description", mDescription),new SqlParameter("UsingGuide", mUsingGuide),new SqlParameter("Sys4CreateTime", Sys4CreateTime),new SqlParameter("Sys4Version", Sys4Version),new SqlParameter("ExtRelatedPaymentEnumItemCode", mExtRelatedPaymentEnumItemCode),new SqlParameter("Sys4EditVersion", mSys4EditVersion),new SqlParameter("ExtRelatedCustomerCode", mExtRelatedCustomerCode),new SqlParameter("ExtRelatedOLZFSellerId", mExtRelatedOLZFSellerId)};
		}
		/// <summary> 获取执行delete语句的SqlString字符串 </summary>
		public override string AE_GetDeleteSqlString()
		{
			// Yields "Delete From [FAM_Account] Where [Id]=@PK_Id", which only runs when the
			// primary-key parameters are supplied with it.
			return string.Format("Delete From [FAM_Account] Where {0}", AE_GetPrimaryKeySqlString());
		}
		/// <summary> 获取主键的SqlParameter数组 </summary>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The single value is named PK_Id to match the placeholder in
			// AE_GetPrimaryKeySqlString rather than the Id parameter used for inserts.
			return new SqlParameter[] { new SqlParameter("PK_Id",mId) };
		}
		/// <summary> 获取主键的SqlString字符串 </summary>
		public override string AE_GetPrimaryKeySqlString()
		{
			// The key is the Id column alone; Code and ShopCode play no part in locating the row.
			return "[Id]=@PK_Id";
		}
		#endregion
	}
}
