/*
 * Maps one reward bill between a SQL Server row and a typed object, and supplies the pieces a
 * shared bill framework needs. The reader methods build instances from a DataRow or DataTable, and
 * the insert, delete and key methods supply matching SQL text and parameters. Title, Code and the
 * creation time also feed the attachment path, the collaboration title and ToString. Fields
 * inherited from Bill, such as mId, mCode and mCheckUserCode, are read and written here next to
 * the fields declared below.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.HRM
{
	/// <summary>
	/// 奖励单模型类
	/// </summary>
	[Serializable()]
	[ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models",TableName="HRM_RewardBill",TableDescription="奖励单")]
	public class RewardBill : Bill
	{
		#region 字段	
		
		/// <summary>
		/// Backs Title, which the focus-item title and ToString both use; its data attribute
		/// forbids null and caps the length at 100, and it starts as an empty string.
		/// </summary>
		private string mTitle = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：奖励主题</para>
		/// </summary>
		[EMSModelEditControl4DXTextEdit()]
		[EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
		[ModelPropertyCommonAttribute(ChinaName = "奖励主题")]
		[ModelPropertyDataAttribute(DefaultValue="",IsAllowNull=false,DataLength=100)]
		public string Title {
			get { return this.mTitle; }
			set { this.mTitle = value; }
		}

		/// <summary>
		/// Every string backing field starts as string.Empty, so the insert parameters get a
		/// non-null value unless a caller assigns null through the property.
		/// </summary>
		private string mTag = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：奖励类型</para>
		/// </summary>
		[EMSModelEditControl4DXTextEdit()]
		[ModelPropertyCommonAttribute(ChinaName = "奖励类型")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string Tag {
			get { return this.mTag; }
			set { this.mTag = value; }
		}

		private string mDescription = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：详细描述</para>
		/// </summary>
		[EMSModelEditControl4DXMemoEdit()]
		[ModelPropertyCommonAttribute(ChinaName = "详细描述")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string Description {
			get { return this.mDescription; }
			set { this.mDescription = value; }
		}

		/// <summary>
		/// The attributes tie this code to HRM_User. A user still referenced by an unchecked bill
		/// ([IsChecked]='0') is blocked from deletion, and the user combo names Acc4DealUserName as
		/// the property for the chosen user's name.
		/// </summary>
		private string mDealUserCode = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：办理人员编号</para>
		/// </summary>
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
		[EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true,IsExcludedLeavedUser = true,IsExcludeLockedUser = true,IsOnlyCurrentShop = false,Extend_PropertyName_UserName = "Acc4DealUserName")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“奖励单”引用当前用户，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[ModelPropertyCommonAttribute(ChinaName = "办理人员编号")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string DealUserCode {
			get { return this.mDealUserCode; }
			set { this.mDealUserCode = value; }
		}

		/// <summary>
		/// Holds a copy of the handling user's name stored in its own column; nothing in this class
		/// keeps it in step with DealUserCode.
		/// </summary>
		private string mAcc4DealUserName = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：办理人员名称</para>
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "办理人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string Acc4DealUserName {
			get { return this.mAcc4DealUserName; }
			set { this.mAcc4DealUserName = value; }
		}

		private string mDealDecision = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：办理结论</para>
		/// </summary>
		[EMSModelEditControl4DXTextEdit()]
		[ModelPropertyCommonAttribute(ChinaName = "办理结论")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string DealDecision {
			get { return this.mDealDecision; }
			set { this.mDealDecision = value; }
		}

		/// <summary>
		/// Customer links follow the same pattern as the handling user, against CRM_Customer, and
		/// this field also takes focus when a new bill is entered.
		/// </summary>
		private string mCustomerCode = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：相关客户编号</para>
		/// </summary>
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“奖励单”引用当前客户，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck=true)]
		[EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
		[ModelPropertyCommonAttribute(ChinaName = "相关客户编号")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string CustomerCode {
			get { return this.mCustomerCode; }
			set { this.mCustomerCode = value; }
		}

		private string mAcc4CustomerName = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：相关客户名称</para>
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "相关客户名称")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string Acc4CustomerName {
			get { return this.mAcc4CustomerName; }
			set { this.mAcc4CustomerName = value; }
		}

		private string mAcc4CustomerPhone = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：相关客户电话</para>
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "相关客户电话")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string Acc4CustomerPhone {
			get { return this.mAcc4CustomerPhone; }
			set { this.mAcc4CustomerPhone = value; }
		}

		/// <summary>
		/// Unlike the user and customer links, which match on the default reference field, this one
		/// matches CRM_Linkman on its Id column, both for updates and for the delete check.
		/// </summary>
		private string mLinkmanId = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：相关客户联络人员索引编号</para>
		/// </summary>
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName="Id", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“奖励单”引用当前联络人员，不可删除。")]
		[ModelPropertyCommonAttribute(ChinaName = "相关客户联络人员索引编号")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string LinkmanId {
			get { return this.mLinkmanId; }
			set { this.mLinkmanId = value; }
		}

		private string mAcc4LinkmanName = string.Empty;
		/// <summary>
		/// 性质：可修改，默认空
		/// <para>字段说明：相关客户联络人员名称</para>
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "相关客户联络人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="",DataLength=100)]
		public string Acc4LinkmanName {
			get { return this.mAcc4LinkmanName; }
			set { this.mAcc4LinkmanName = value; }
		}

		#endregion 字段
	
		#region 构造方法
		public RewardBill()
		{

		}
		#endregion 构造方法
	
		#region 业务逻辑函数
		/// <summary>
		/// 为明细添加新子项时调用的函数
		/// </summary>
		/// <returns>操作结果(成功/失败)分别返回布尔值true/false</returns >
		public override bool OnNewDetail()
		{
			// The base class may refuse a new line; in that case no detail is created and false
			// passes straight up.
			if (!base.OnNewDetail()) return false;

			RewardBillDetail detail = new RewardBillDetail ();
			// The new line is put into edit state before it joins Details, so it arrives ready for
			// input.
			detail.DataEditBegin();
			
			this.Details.Add(detail);
			
			return true;
		}

		/// <summary>
		/// 创建业务单据对应的EPA文件存储根路径，一旦没有返回（null/空）则将不会允许业务单据使用EPA文档附件功能。
		/// </summary>
		/// <returns>创建后格式"/业务单据/奖励单/2017-02/BillCode"</returns>
		public override string OnBuildEPAFileRootPath ()
		{
			// The path depends on the creation month and Code. With Sys4CreateTime 2017-02-15 and
			// Code "RB001" it gives "/业务单据/奖励单/2017-02/RB001", and an empty Code leaves a trailing
			// slash. The EPAFileRootPath read from a row is a separate stored value.
			return string.Format("/业务单据/{0}/{1}/{2}", "奖励单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
		}

		/// <summary>
		/// 为在线协同功能创建单据标题
		/// </summary>
		/// <returns>返回标题格式为"[单据名称]单据摘要内容"</returns>
		public override string OnBuildUserFocusItemTilte ()
		{
			// With an empty Title the result is just the bracketed bill name, for example "[奖励单]".
			return string.Format ("[{0}]{1}", "奖励单",this.Title);
		}

		public override string ToString()
		{
			// Joins Code and Title with a slash, for example "RB001/Sales award"; an empty Title
			// leaves "RB001/".
			return string.Format("{0}/{1}", this.Code,this.Title);
		}
		
		/// <summary>
		/// 根据记录数据获取框架内部使用的强类型模型实例，如果过程发生异常则返回null。
		/// </summary>
		/// <param name="row">记录数据，如果作为外部类库引用使用，row属性字段建议使用enum_TableFields所指定的枚举值。</param>
		/// <returns>框架内部使用的强类型模型实例</returns>
		public static RewardBill AE_GetModelInstance(DataRow row)
		{
			try {
				RewardBill r = new RewardBill ();
				// A row from the database is an existing record, so IsNew is cleared before any
				// field is filled.
				r.IsNew = false;
				
				// The Id goes through its string form into a Guid; a value that is not a Guid
				// throws, and the catch below turns that into a null result.
				r.Id = new Guid (row ["Id"].ToString ());
				r.Code = row ["Code"].ToString ();
				
				// Direct casts like this one throw on DBNull or on a column of a different type,
				// and that makes the whole method return null rather than a partly filled bill.
				r.BusiDate = (DateTime)row ["BusiDate"];
				
				r.ChargeUserCode = row["ChargeUserCode"].ToString();
				
				r.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				
				// CheckUserCode is the one field tested for DBNull here. A null code is written as
				// DBNull on insert and comes back as an empty string, so a reloaded bill never
				// holds null.
				if (row["CheckUserCode"] == DBNull.Value) {
					r.CheckUserCode = string.Empty;
				}else {
					r.CheckUserCode = DataConvertHelper.StoneConvert<string> (row["CheckUserCode"], null);
				}
				
				r.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
				
				r.Remark = row["Remark"].ToString();
				
				// PrintCounter is converted through DataConvertHelper with a zero default argument
				// rather than cast directly; ShopCode below is read the same way.
				r.PrintCounter = DataConvertHelper.StoneConvert<short> (row["PrintCounter"], (short)0);
				
				r.CanUpdate = (bool)row["CanUpdate"];
				
				r.CanDelete = (bool)row["CanDelete"];
				
				r.IsChecked = (bool)row["IsChecked"];
				r.Sys4CreateTime = (DateTime)row ["Sys4CreateTime"];
				// The check time is kept as text. DBNull.ToString gives an empty string, so an
				// unchecked bill reads back with an empty Sys4CheckTime.
				r.Sys4CheckTime = row ["Sys4CheckTime"].ToString ();
				r.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
				
				r.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
				
				r.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
				
				r.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
				
				// The cast to long needs a bigint column; a column of another integer type fails
				// the unboxing and ends in the null result.
				r.Sys4Version = (long)row ["Sys4Version"];
				
				r.IsMatchedByPaperBill = (bool)row ["IsMatchedByPaperBill"];
				
				r.ShopCode = DataConvertHelper.StoneConvert<int> (row["ShopCode"], 0);
				
				r.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
				
				r.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
				r.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
				
				r.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
				
				r.EPAFileRootPath = row["EPAFileRootPath"].ToString();
				
				r.Title = row["Title"].ToString();
				
				r.Tag = row["Tag"].ToString();
				
				r.Description = row["Description"].ToString();
				
				r.DealUserCode = row["DealUserCode"].ToString();
				
				r.Acc4DealUserName = row["Acc4DealUserName"].ToString();
				
				r.DealDecision = row["DealDecision"].ToString();
				
				r.CustomerCode = row["CustomerCode"].ToString();
				
				r.Acc4CustomerName = row["Acc4CustomerName"].ToString();
				
				r.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
				
				r.LinkmanId = row["LinkmanId"].ToString();
				
				r.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
				// Both status and edit version are unboxed as int, so their columns must be SQL
				// int.
				r.Sys4CorporateStatus = (int)row ["Sys4CorporateStatus"];
				r.Sys4EditVersion = (int)row ["Sys4EditVersion"];
				return r;
			} catch (Exception ex) {
				// Failures are logged under this method's tag and reported as null, so every
				// caller must test for null before use.
				ExceptionHelper.RecordException (ex,"HRM_RewardBill.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 根据记录数据集获取框架内部使用的强类型模型实例集合，如果table为null，或者transation过程的发生异常，将返回null。
		/// </summary>
		/// <param name="table">DataTable记录数据集</param>
		/// <returns>框架内部使用的强类型模型实例集合</returns>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try {
				ArrayList lst = new ArrayList ();
				// A null table throws on Rows and gives a null list. A single bad row does not
				// stop the loop; it adds a null entry, so the list length always equals the row
				// count.
				foreach (DataRow row in table.Rows) {
					lst.Add(AE_GetModelInstance (row));
				}
				
				return lst;
			} catch (Exception ex) {
				ExceptionHelper.RecordException (ex,"HRM_RewardBill.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 根据记录数据集获取框架内部使用的强类型模型实例IList列表集合，如果过程发生异常，将返回null。
		/// </summary>
		/// <param name="table">DataTable记录数据集</param>
		/// <returns>框架内部使用的强类型模型实例IList列表集合</returns>
		public static IList<RewardBill> AE_GetModelInstanceIList(DataTable table)
		{
			try {
				// Same rules as the ArrayList version, typed as RewardBill. Bad rows become null
				// elements, and a null table makes the whole result null.
				IList<RewardBill> lst = new List<RewardBill> ();
				foreach (DataRow row in table.Rows) {
					lst.Add(AE_GetModelInstance (row));
				}
				
				return lst;
			} catch (Exception ex) {
				ExceptionHelper.RecordException (ex,"HRM_RewardBill.AE_GetModelInstanceIList");
				return null;
			}
		}

		/// <summary>
		/// 获取执行【新增】操作数据库时用的SQL语句。
		/// </summary>
		/// <returns>SQL语句</returns>
		public override string AE_GetInsertSqlString()
		{
			// Lists 39 columns with one @name per column. Values are bound by name, not by
			// position, so each column added here needs a parameter with the same name in
			// AE_GetInsertSqlParameters.
			return "INSERT INTO [HRM_RewardBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[EPAFileRootPath],[Title],[Tag],[Description],[DealUserCode],[Acc4DealUserName],[DealDecision],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@EPAFileRootPath,@Title,@Tag,@Description,@DealUserCode,@Acc4DealUserName,@DealDecision,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@Sys4CorporateStatus,@Sys4EditVersion)";
		}

		/// <summary>
		/// 获取执行【新增】操作数据库时用的SqlParameter参数集合。
		/// </summary>
		/// <returns>SqlParameter参数集合</returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Parameters are built from the backing fields, including those inherited from Bill.
			// Only mCheckUserCode is mapped to DBNull, because ADO.NET treats a parameter whose
			// Value is null as not supplied.
			return new SqlParameter[]{
				new SqlParameter("Id", this.mId),
				new SqlParameter ("Code", this.mCode),
				new SqlParameter ("BusiDate", this.mBusiDate),
				new SqlParameter ("ChargeUserCode", this.mChargeUserCode),
				new SqlParameter ("Acc4ChargeUserName", this.mAcc4ChargeUserName),
				(this.mCheckUserCode == null) ? new SqlParameter ("CheckUserCode", DBNull.Value) : new SqlParameter ("CheckUserCode", this.mCheckUserCode),
				new SqlParameter ("Acc4CheckUserName", this.mAcc4CheckUserName),
				new SqlParameter ("Remark", this.mRemark),
				new SqlParameter ("PrintCounter", this.mPrintCounter),
				new SqlParameter ("CanUpdate", this.mCanUpdate),
				new SqlParameter ("CanDelete", this.mCanDelete),
				new SqlParameter ("IsChecked", this.mIsChecked),
				new SqlParameter ("Sys4CreateTime", this.mSys4CreateTime),
				new SqlParameter ("Sys4CheckTime", this.mSys4CheckTime),
				new SqlParameter ("Sys4CreateUserCode", this.mSys4CreateUserCode),
				new SqlParameter ("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
				new SqlParameter ("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode),
				new SqlParameter ("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName),
				new SqlParameter ("Sys4Version", this.mSys4Version),
				new SqlParameter ("IsMatchedByPaperBill", this.mIsMatchedByPaperBill),
				new SqlParameter ("ShopCode", this.mShopCode),
				new SqlParameter ("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode),
				new SqlParameter ("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName),
				new SqlParameter ("Sys4ProduceGroupId", this.mSys4ProduceGroupId),
				new SqlParameter ("Sys4ProduceGroupName", this.mSys4ProduceGroupName),
				new SqlParameter ("EPAFileRootPath", this.mEPAFileRootPath),
				new SqlParameter ("Title", this.mTitle),
				new SqlParameter ("Tag", this.mTag),
				new SqlParameter ("Description", this.mDescription),
				new SqlParameter ("DealUserCode", this.mDealUserCode),
				new SqlParameter ("Acc4DealUserName", this.mAcc4DealUserName),
				new SqlParameter ("DealDecision", this.mDealDecision),
				new SqlParameter ("CustomerCode", this.mCustomerCode),
				new SqlParameter ("Acc4CustomerName", this.mAcc4CustomerName),
				new SqlParameter ("Acc4CustomerPhone", this.mAcc4CustomerPhone),
				new SqlParameter ("LinkmanId", this.mLinkmanId),
				new SqlParameter ("Acc4LinkmanName", this.mAcc4LinkmanName),
				new SqlParameter ("Sys4CorporateStatus", this.mSys4CorporateStatus),
				new SqlParameter ("Sys4EditVersion", this.mSys4EditVersion)
			};
		}

		/// <summary>
		/// 获取执行【删除】操作数据库时用的SQL语句（根据表内记录的主键/唯一键）。
		/// </summary>
		/// <returns>SQL语句</returns>
		public override string AE_GetDeleteSqlString()
		{
			// Deletes by Code alone, not by Id, using the condition from
			// AE_GetPrimaryKeySqlString; the caller must bind AE_GetPrimaryKeySqlParameters with
			// it.
			return string.Format("Delete From [HRM_RewardBill] Where {0}", this.AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取按主键定位记录时用的SqlParameter参数集合。
		/// </summary>
		/// <returns>SqlParameter参数集合</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The name PK_Code must match @PK_Code in AE_GetPrimaryKeySqlString; it differs from
			// the insert's Code parameter, so both can sit in one command.
			return new SqlParameter[]{new SqlParameter("PK_Code", this.mCode)};
		}

		/// <summary>
		/// 获取按主键定位记录时用的SQL条件语句。
		/// </summary>
		/// <returns>SQL语句</returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			// Code serves as the row key for delete and lookup; two bills with the same Code would
			// both match this condition.
			return "[Code]=@PK_Code";
		}
		#endregion 业务逻辑函数
	}
}
