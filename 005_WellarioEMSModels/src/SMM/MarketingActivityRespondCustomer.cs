/*
 * Maps one record of the SMM_MarketingActivityRespondCustomer table to an object derived from
 * EMSModelEditable, and turns that object back into SQL text and parameters. Private fields back
 * plain properties. The attributes on those properties give each column's length and nullability
 * and the tables it refers to. The class attributes add sync settings, including a ShopCode=100
 * condition. Reading starts at AE_GetModelInstance(DataRow), which both DataTable overloads call
 * once per row, keeping only the non-null results. Writing uses the insert string and insert
 * parameters, which list the same 21 columns in the same order. The delete string reuses the
 * primary-key condition, whose value comes from AE_GetPrimaryKeySqlParameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SMM
{
	/// <summary>
	/// Wellario.EMS/Models/SMM/MarketingActivityRespondCustomer.cs
	/// Wellario.EMS.Models.SMM 命名空间 --- 市场活动响应客户 类
	/// </summary>
	[Serializable()]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_MarketingActivityRespondCustomer", TableDescription = "市场活动响应客户")]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true, IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]
	[EMSModelClassSyncWhenRun(IsMustPushToBase = true, IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]
	public class MarketingActivityRespondCustomer : EMSModelEditable
	{
		#region 私有成员变量定义
		/// <summary>
		/// The constructor overwrites this empty default with a fresh Guid string, and
		/// AE_GetModelInstance later replaces that with the stored Code.
		/// </summary>
		private string mCode = string.Empty;
		private string mMarketingActivityCode = string.Empty;
		private string mCustomerCode = string.Empty;
		private string mAcc4CustomerName = string.Empty;
		private string mAcc4CustomerPhone = string.Empty;
		private string mLinkmanId = string.Empty;
		private string mAcc4LinkmanName = string.Empty;
		private string mTag = string.Empty;
		private string mDescription = string.Empty;
		private string mFollowUpDescription = string.Empty;
		/// <summary>
		/// Starts false, so a new response counts as not completed; the delete-check attributes on
		/// CustomerCode and LinkmanId both test this column with the condition
		/// FollowUpIsComplete='0'.
		/// </summary>
		private bool mFollowUpIsComplete = false;
		/// <summary>
		/// Held as decimal, and AE_GetModelInstance unboxes the column straight to decimal, so the
		/// stored value must come back as a boxed decimal.
		/// </summary>
		private decimal mFollowUpSellMoney = 0.00M;
		private string mCreateUserCode = string.Empty;
		private string mAcc4CreateUserName = string.Empty;
		private string mChargeUserCode = string.Empty;
		private string mAcc4ChargeUserName = string.Empty;
		/// <summary>
		/// Zero until set; rows read from the database get their value from
		/// DataConvertHelper.StoneConvert, not from a cast.
		/// </summary>
		private int mShopCode = 0;
		#endregion

		#region 公共定义Model Properties
		/// <summary>
		/// 客户响应编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="客户响应编号")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		}
		
		/// <summary>
		/// 所属活动编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="所属活动编号")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="SMM_MarketingActivity")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelPropertyRefDelete(RefTableName="SMM_MarketingActivity", DeleteStyle_IsRemoveRecord = true)]
		public string MarketingActivityCode
		{
			// Declared not nullable, and tied to SMM_MarketingActivity by both a ref-update
			// attribute and a ref-delete attribute with DeleteStyle_IsRemoveRecord set.
			get { return mMarketingActivityCode; }
			set { mMarketingActivityCode = value; }
		}
		
		/// <summary>
		/// 客户编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="客户编号")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="CRM_Customer")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="CRM_Customer", CheckConditions="(FollowUpIsComplete='0')", Reason4NotAllowedDelete="当前客户尚有处于未完成的市场活动响应记录相关联，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string CustomerCode
		{
			// The delete-check attribute pairs CRM_Customer with the condition
			// FollowUpIsComplete='0' and a refusal message, so the check is stated in terms of
			// this table's incomplete responses.
			get { return mCustomerCode; }
			set { mCustomerCode = value; }
		}
		
		/// <summary>
		/// 客户名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="客户名称")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		public string Acc4CustomerName
		{
			get { return mAcc4CustomerName; }
			set { mAcc4CustomerName = value; }
		}
		
		/// <summary>
		/// 客户电话
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="客户电话")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		public string Acc4CustomerPhone
		{
			get { return mAcc4CustomerPhone; }
			set { mAcc4CustomerPhone = value; }
		}
		
		/// <summary>
		/// 联络人员索引编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="联络人员索引编号")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="CRM_Linkman", RefFieldName="Id")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="CRM_Linkman", RefFieldName="Id", CheckConditions="(FollowUpIsComplete='0')", Reason4NotAllowedDelete="当前联络人员尚有处于未完成的市场活动响应记录相关联，不可删除。")]
		public string LinkmanId
		{
			// The reference attributes here set RefFieldName="Id" against CRM_Linkman, which the
			// other reference properties leave unset, and this property carries no sync-when-join
			// attribute.
			get { return mLinkmanId; }
			set { mLinkmanId = value; }
		}
		
		/// <summary>
		/// 联络人员名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="联络人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		public string Acc4LinkmanName
		{
			get { return mAcc4LinkmanName; }
			set { mAcc4LinkmanName = value; }
		}
		
		/// <summary>
		/// 响应标签
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="响应标签")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		public string Tag
		{
			get { return mTag; }
			set { mTag = value; }
		}

		/// <summary>
		/// 响应说明
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="响应说明")]
		[ModelPropertyDataAttribute(DefaultValue="")]
		public string Description
		{
			get { return mDescription; }
			set { mDescription = value; }
		}
		
		/// <summary>
		/// 后续进展说明
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="后续进展说明")]
		[ModelPropertyDataAttribute(DefaultValue="")]
		public string FollowUpDescription
		{
			get { return mFollowUpDescription; }
			set { mFollowUpDescription = value; }
		}
		
		/// <summary>
		/// 后续进展是否完成
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="后续进展是否完成")]
		[ModelPropertyDataAttribute(DefaultValue=false)]
		public bool FollowUpIsComplete
		{
			get { return mFollowUpIsComplete; }
			set { mFollowUpIsComplete = value; }
		}
		
		/// <summary>
		/// 后续进展销售金额
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="后续进展销售金额")]
		[ModelPropertyDataAttribute(DefaultValue=0d)]
		public decimal FollowUpSellMoney
		{
			get { return mFollowUpSellMoney; }
			set { mFollowUpSellMoney = value; }
		}
		
		/// <summary>
		/// 创建人员编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="创建人员编号")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string CreateUserCode
		{
			get { return mCreateUserCode; }
			set { mCreateUserCode = value; }
		}
		
		/// <summary>
		/// 创建人员名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="创建人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		public string Acc4CreateUserName
		{
			get { return mAcc4CreateUserName; }
			set { mAcc4CreateUserName = value; }
		}
		
		/// <summary>
		/// 负责人员编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="负责人员编号")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string ChargeUserCode
		{
			get { return mChargeUserCode; }
			set { mChargeUserCode = value; }
		}
		
		/// <summary>
		/// 负责人员名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="负责人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		public string Acc4ChargeUserName
		{
			get { return mAcc4ChargeUserName; }
			set { mAcc4ChargeUserName = value; }
		}
		
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="连锁门店")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue=0)]
		public int ShopCode
		{
			get { return mShopCode; }
			set { mShopCode = value; }
		}

		#endregion

		#region 构造方法
		/// <summary>
		/// 构造方法
		/// </summary>
		public MarketingActivityRespondCustomer() : base()
		{
            // Every new instance gets a unique Code here, including instances built by
            // AE_GetModelInstance, where the stored Code then replaces it.
            this.Code = System.Guid.NewGuid().ToString();
		}
		#endregion

		#region 实例方法
		/// <summary>
		/// 获取实例
		/// </summary>
		/// <param name="row">DataRow 数据行</param>
		/// <returns>Model Instance</returns>
		public static MarketingActivityRespondCustomer AE_GetModelInstance(DataRow row)
		{
			try
			{
				// Going through the public constructor means a Guid Code is generated first and
				// then discarded when the row's Code is assigned.
				MarketingActivityRespondCustomer model = new MarketingActivityRespondCustomer();
				// Marked as not new because every value that follows comes from an existing row.
				model.IsNew = false;
				// Id is parsed from the column's string form; a DBNull becomes an empty string,
				// which the Guid constructor rejects with a FormatException, and the catch then
				// returns null for the whole row.
				model.Id = new Guid(row["Id"].ToString());
				model.Code = row["Code"].ToString();
				// String columns go through ToString, so a DBNull in any of them becomes an empty
				// string instead of failing.
				model.MarketingActivityCode = row["MarketingActivityCode"].ToString();
				model.CustomerCode = row["CustomerCode"].ToString();
				model.Acc4CustomerName = row["Acc4CustomerName"].ToString();
				model.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
				model.LinkmanId = row["LinkmanId"].ToString();
				model.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
				model.Tag = row["Tag"].ToString();
				model.Description = row["Description"].ToString();
				model.FollowUpDescription = row["FollowUpDescription"].ToString();
				// These are unboxing casts that require the exact boxed type: a DBNull or a
				// differently typed value in FollowUpIsComplete, FollowUpSellMoney,
				// Sys4CreateTime, Sys4Version or Sys4EditVersion throws InvalidCastException, and
				// the row yields null.
				model.FollowUpIsComplete = (bool)row["FollowUpIsComplete"];
				model.FollowUpSellMoney = (decimal)row["FollowUpSellMoney"];
				model.CreateUserCode = row["CreateUserCode"].ToString();
				model.Acc4CreateUserName = row["Acc4CreateUserName"].ToString();
				model.ChargeUserCode = row["ChargeUserCode"].ToString();
				model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (long)row["Sys4Version"];
				// ShopCode alone goes through DataConvertHelper.StoneConvert, with 0 as its second
				// argument, instead of a direct cast.
				model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return model;
			}
			catch(Exception e)
			{
				// The exception is recorded under a fixed label and swallowed, so a null return is
				// the only sign of failure that callers see.
				ExceptionHelper.RecordException(e, "SMM_MarketingActivityRespondCustomer.AE_GetModelInstance");
				return null;
			}
		}
		/// <summary>
		/// 获取实例列表
		/// </summary>
		/// <param name="table">DataTable 数据表</param>
		/// <returns>Model Instance ArrayList</returns>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList list = new ArrayList();
				// table.Rows is read inside the try, so a null table lands in the catch and the
				// method returns null instead of throwing.
				foreach(DataRow row in table.Rows)
				{
					// A row whose conversion failed comes back null and does not match the type
					// pattern, so it is skipped: a 5-row table with a DBNull FollowUpIsComplete in
					// one row gives 4 items, and an empty table gives an empty list.
					if (AE_GetModelInstance(row) is MarketingActivityRespondCustomer item) list.Add(item);
				}
				return list;
			}
			catch(Exception e)
			{
				ExceptionHelper.RecordException(e, "SMM_MarketingActivityRespondCustomer.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}
		/// <summary>
		/// 获取泛型实例列表
		/// </summary>
		/// <param name="table">DataTable 数据表</param>
		/// <returns>Model Instance IList</returns>
		public static IList<MarketingActivityRespondCustomer> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Uses the same row loop as the ArrayList overload but with a typed list, and
				// drops failed rows the same way, so Count can be lower than table.Rows.Count.
				IList<MarketingActivityRespondCustomer> list = new List<MarketingActivityRespondCustomer>();
				foreach(DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is MarketingActivityRespondCustomer item) list.Add(item);
				}
				return list;
			}
			catch(Exception e)
			{
				ExceptionHelper.RecordException(e, "SMM_MarketingActivityRespondCustomer.AE_GetModelInstanceIList");
				return null;
			}
		}
		#endregion

		#region 实现抽象方法
		/// <summary>
		/// 获取插入SQL命令参数（用于插入控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>SqlParameter 数据库参数对象实例数组</returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// The 21 parameters match the @ placeholders in AE_GetInsertSqlString one for one, and
			// Id and Sys4EditVersion come from the inherited fields mId and mSys4EditVersion.
			// Adding a column means changing the field, the property, the row reader, this array
			// and the insert string together.
			return new SqlParameter[]{
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("MarketingActivityCode", mMarketingActivityCode),
				new SqlParameter("CustomerCode", mCustomerCode),
				new SqlParameter("Acc4CustomerName", mAcc4CustomerName),
				new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone),
				new SqlParameter("LinkmanId", mLinkmanId),
				new SqlParameter("Acc4LinkmanName", mAcc4LinkmanName),
				new SqlParameter("Tag", mTag),
				new SqlParameter("Description", mDescription),
				new SqlParameter("FollowUpDescription", mFollowUpDescription),
				new SqlParameter("FollowUpIsComplete", mFollowUpIsComplete),
				new SqlParameter("FollowUpSellMoney", mFollowUpSellMoney),
				new SqlParameter("CreateUserCode", mCreateUserCode),
				new SqlParameter("Acc4CreateUserName", mAcc4CreateUserName),
				new SqlParameter("ChargeUserCode", mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
				new SqlParameter("Sys4CreateTime", Sys4CreateTime),
				new SqlParameter("Sys4Version", Sys4Version),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
		}
		/// <summary>
		/// 获取插入数据库的SQL命令字符串（用于插入控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>插入数据库的SQL命令字符串</returns>
		public override string AE_GetInsertSqlString()
		{
			// The column list and the VALUES list follow the same order as
			// AE_GetInsertSqlParameters; values are bound by name through those parameters, never
			// written into the text.
			return "INSERT INTO [SMM_MarketingActivityRespondCustomer] ([Id],[Code],[MarketingActivityCode],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[Tag],[Description],[FollowUpDescription],[FollowUpIsComplete],[FollowUpSellMoney],[CreateUserCode],[Acc4CreateUserName],[ChargeUserCode],[Acc4ChargeUserName],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@Code,@MarketingActivityCode,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@Tag,@Description,@FollowUpDescription,@FollowUpIsComplete,@FollowUpSellMoney,@CreateUserCode,@Acc4CreateUserName,@ChargeUserCode,@Acc4ChargeUserName,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
		}
		/// <summary>
		/// 获取删除数据库中当前表记录的SQL命令字符串（用于删除控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>删除数据库中当前表记录的SQL命令字符串</returns>
		public override string AE_GetDeleteSqlString()
		{
			// Expands to "Delete From [SMM_MarketingActivityRespondCustomer] Where [Id]=@PK_Id",
			// so it can only run with the parameter from AE_GetPrimaryKeySqlParameters bound.
			return string.Format("Delete From [SMM_MarketingActivityRespondCustomer] Where {0}", AE_GetPrimaryKeySqlString());
		}
		/// <summary>
		/// 获取数据库表的主键条件参数（用于删除控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>数据库表的主键条件参数</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The name must stay equal to the @PK_Id placeholder in AE_GetPrimaryKeySqlString; the
			// value is this record's own Id.
			return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
		}
		/// <summary>
		/// 获取数据库表的主键SQL过滤条数（用于删除控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>数据库表的主键SQL过滤条数</returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			// Identifies the record by Id alone, so Code plays no part in deleting it.
			return "[Id]=@PK_Id";
		}
		#endregion
	}
}
