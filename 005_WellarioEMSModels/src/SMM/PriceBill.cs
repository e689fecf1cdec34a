/*
 * Models a quotation bill for the sales platform and stores it in the SMM_PriceBill table, on top
 * of the shared fields of Bill. Attributes on each property carry the Chinese caption, column
 * default and length, edit control, and the reference, update and delete-check settings. Detail
 * lines live in Details: OnNewDetail appends a PriceBillDetail, and OnCompute recomputes each
 * usable detail and then rebuilds StandardAmount and ReceiveAmount from the visible ones. The AE_
 * statics turn DataRows into instances. The instance AE_ methods build the insert statement, its
 * parameters, and a delete keyed on Code. The reader, the insert column list and the parameter
 * array name the same columns and must be kept in step.
 */
using System;
using System.ComponentModel;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.SMM
{
	
	/// <summary>
	/// 销售管理平台 - 报价单（PriceBill）
	/// 
	/// </summary>
	[Serializable]
	[EMSModelClassOperate(IsAllowedMoreOperate = true)]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_PriceBill", TableDescription = "报价单")]
	public class PriceBill : Bill
	{
		#region ...public string Title...
		
		/// <summary>
		/// The combo box for this value takes its items from the enum-item spec
		/// "PPM_JobBill_UsualTitle" and may be left empty; the column holds up to 1000 characters.
		/// </summary>
		private string mTitle = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "制作任务")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 1000)]
		[EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromEnumItemSpecCode = "PPM_JobBill_UsualTitle")]
		public string Title
		{
			get { return this.mTitle; }
			set { this.mTitle = value; }
		}
		
		#endregion
		
		#region ...public string CustomerCode...
		
		/// <summary>
		/// Required code referencing CRM_Customer. The delete-check attribute applies the condition
		/// [IsChecked]='0' to bills that use this code, and its message refuses the delete while an
		/// unchecked quotation still selects the customer.
		/// </summary>
		private string mCustomerCode = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户编号")]
		[ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的报价单中选择了当前客户，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string CustomerCode
		{
			get { return this.mCustomerCode; }
			set { this.mCustomerCode = value; }
		}
		
		#endregion
		
		#region ...public string Acc4CustomerName...
		
		/// <summary>
		/// Holds a copy of the customer's name on the bill, so ToString and the focus-item title
		/// read it without loading the customer.
		/// </summary>
		private string mAcc4CustomerName = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户名称")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		public string Acc4CustomerName
		{
			get { return this.mAcc4CustomerName; }
			set { this.mAcc4CustomerName = value; }
		}
		
		#endregion
		
		#region ...public string Acc4CustomerPhone...
		
		private string mAcc4CustomerPhone = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户电话")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		public string Acc4CustomerPhone
		{
			get { return this.mAcc4CustomerPhone; }
			set { this.mAcc4CustomerPhone = value; }
		}
		
		#endregion
		
		#region ...public string Acc4CustomerGroupSpecCode...
		
		/// <summary>
		/// Required group code referencing CRM_CustomerGroupSpec. It carries the same
		/// unchecked-bill delete check as CustomerCode, but here it applies to the customer group.
		/// </summary>
		private string mAcc4CustomerGroupSpecCode = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户分组")]
		[ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_CustomerGroupSpec")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_CustomerGroupSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的报价单中选择的委托客户属于当前客户分组，不可删除。")]
		public string Acc4CustomerGroupSpecCode
		{
			get { return this.mAcc4CustomerGroupSpecCode; }
			set { this.mAcc4CustomerGroupSpecCode = value; }
		}
		
		#endregion
		
		#region ...public bool Acc4CustomerIsApplyBusinessNumberScope...
		
		/// <summary>
		/// Starts as true both in the field and in the column default, so a bill whose customer
		/// data is never copied keeps this flag on.
		/// </summary>
		private bool mAcc4CustomerIsApplyBusinessNumberScope = true;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户是否启用定价量级")]
		[ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = true)]
		public bool Acc4CustomerIsApplyBusinessNumberScope
		{
			get { return this.mAcc4CustomerIsApplyBusinessNumberScope; }
			set { this.mAcc4CustomerIsApplyBusinessNumberScope = value; }
		}
		
		#endregion
		
		#region ...public decimal Acc4CustomerDistance...
		
		/// <summary>
		/// Defaults to 1.00 rather than zero, both in the field and in the column default.
		/// </summary>
		private decimal mAcc4CustomerDistance = 1.00M;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户距离")]
		[ModelPropertyDataAttribute(DefaultValue = 1.00)]
		public decimal Acc4CustomerDistance
		{
			get { return this.mAcc4CustomerDistance; }
			set { this.mAcc4CustomerDistance = value; }
		}
		
		#endregion
		
		#region ...public bool Acc4CustomerDefaultBalanceMode...
		
		/// <summary>
		/// Starts as false, matching the column default; the column does not allow NULL.
		/// </summary>
		private bool mAcc4CustomerDefaultBalanceMode = false;
		[ModelPropertyCommonAttribute(ChinaName = "委托客户默认结算")]
		[ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = false)]
		public bool Acc4CustomerDefaultBalanceMode
		{
			get { return this.mAcc4CustomerDefaultBalanceMode; }
			set { this.mAcc4CustomerDefaultBalanceMode = value; }
		}
		
		#endregion
		
		#region ...public string CustomerAddress...
		
		private string mCustomerAddress = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "详细地址")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 200)]
		[EMSModelEditControl4DXTextEdit]
		public string CustomerAddress
		{
			get { return this.mCustomerAddress; }
			set { this.mCustomerAddress = value; }
		}
		
		#endregion
		
		#region ...public string CustomerContactMan...
		
		private string mCustomerContactMan = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "联络人员")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4DXTextEdit]
		public string CustomerContactMan
		{
			get { return this.mCustomerContactMan; }
			set { this.mCustomerContactMan = value; }
		}
		
		#endregion
		
		#region ...public string CustomerPhone...
		
		private string mCustomerPhone = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "联系电话")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4DXButtonEdit4Phone]
		public string CustomerPhone
		{
			get { return this.mCustomerPhone; }
			set { this.mCustomerPhone = value; }
		}
		
		#endregion
		
		#region ...public string CustomerRemark...
		
		private string mCustomerRemark = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "制作要求")]
		[ModelPropertyDataAttribute(DefaultValue = "")]
		[EMSModelEditControl4DXMemoEdit]
		public string CustomerRemark
		{
			get { return this.mCustomerRemark; }
			set { this.mCustomerRemark = value; }
		}
		
		#endregion
		
		#region ...public decimal ReceiveAmount...
		
		/// <summary>
		/// OnCompute overwrites this value with the sum of the visible details' receive subtotals,
		/// so a manual edit survives only until the next compute. The edit attribute ties changes
		/// to the "ZZZ_Secret_Finance" purview and sets server check-red validation.
		/// </summary>
		private decimal mReceiveAmount = 0.00M;
		[ModelPropertyCommonAttribute(ChinaName = "实售金额")]
		[ModelPropertyDataAttribute(DefaultValue = 0.00)]
		[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
		[EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
		public decimal ReceiveAmount
		{
			get { return this.mReceiveAmount; }
			set { this.mReceiveAmount = value; }
		}
		
		#endregion
		
		#region ...public decimal StandardAmount...
		
		/// <summary>
		/// OnCompute rebuilds this value from the visible details' standard subtotals. It has the
		/// same purview and check-red settings as ReceiveAmount.
		/// </summary>
		private decimal mStandardAmount = 0.00M;
		[ModelPropertyCommonAttribute(ChinaName = "标售金额")]
		[ModelPropertyDataAttribute(DefaultValue = 0.00)]
		[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
		[EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
		public decimal StandardAmount
		{
			get { return this.mStandardAmount; }
			set { this.mStandardAmount = value; }
		}
		
		#endregion
		
		#region ...public decimal MolingAmount...
		
		/// <summary>
		/// OnCompute does not touch this amount. Its edit attribute names the finance purview but,
		/// unlike the other amounts, does not set Server_IsValidate4CheckRed.
		/// </summary>
		private decimal mMolingAmount = 0.00M;
		[ModelPropertyCommonAttribute(ChinaName = "抹零金额")]
		[ModelPropertyDataAttribute(DefaultValue = 0.00)]
		[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
		[EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
		public decimal MolingAmount
		{
			get { return this.mMolingAmount; }
			set { this.mMolingAmount = value; }
		}
		
		#endregion
		
		#region ...public decimal GatheringAmount...
		
		/// <summary>
		/// OnCompute does not touch this amount; it changes only when set directly or when loaded
		/// from a row.
		/// </summary>
		private decimal mGatheringAmount = 0.00M;
		[ModelPropertyCommonAttribute(ChinaName = "实收金额")]
		[ModelPropertyDataAttribute(DefaultValue = 0.00)]
		[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
		[EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
		public decimal GatheringAmount
		{
			get { return this.mGatheringAmount; }
			set { this.mGatheringAmount = value; }
		}
		
		#endregion
		
		#region ...public string Project...
		
		private string mProject = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "项目名称")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 200)]
		public string Project
		{
			get { return this.mProject; }
			set { this.mProject = value; }
		}
		
		#endregion
		
		#region ...public bool IsSaveFile...
		
		/// <summary>
		/// Defaults to true. The client shows it only for the version codes listed in the attribute
		/// string.
		/// </summary>
		private bool mIsSaveFile = true;
		[ModelPropertyCommonAttribute(ChinaName = "保存文件")]
		[ModelPropertyDataAttribute(DefaultValue = true)]
		[EMSModelEditControl4DXCheckEdit]
		[EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
		public bool IsSaveFile
		{
			get { return this.mIsSaveFile; }
			set { this.mIsSaveFile = value; }
		}
		
		#endregion
		
		#region ...public string Demand4SendAndGet...
		
		/// <summary>
		/// Uses a fixed list of seven strings with no empty item, yet the field itself starts as an
		/// empty string.
		/// </summary>
		private string mDemand4SendAndGet = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "取送要求")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromStrings = new string[] { "无", "自取", "送件", "取件", "取件+送件", "发物流", "发货运" })]
		public string Demand4SendAndGet
		{
			get { return this.mDemand4SendAndGet; }
			set { this.mDemand4SendAndGet = value; }
		}
		
		#endregion
		
		#region ...public string Style...
		
		/// <summary>
		/// Its items come from the enum-item spec "PPM_JobBill_Style". It is shown for the same
		/// version list as IsSaveFile and FilePath.
		/// </summary>
		private string mStyle = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "工单类型")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromEnumItemSpecCode = "PPM_JobBill_Style")]
		[EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
		public string Style
		{
			get { return this.mStyle; }
			set { this.mStyle = value; }
		}
		
		#endregion
		
		#region ...public string Tag...
		
		/// <summary>
		/// Its version list also contains the "-3" codes, so it is shown in more versions than
		/// Style, IsSaveFile or FilePath.
		/// </summary>
		private string mTag = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "特征标签")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromEnumItemSpecCode = "PPM_JobBill_Tags")]
		[EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
		public string Tag
		{
			get { return this.mTag; }
			set { this.mTag = value; }
		}
		
		#endregion
		
		
		#region ...public string FilePath...
		
		/// <summary>
		/// Edited with a directory-picker button. The column has no DataLength, unlike most string
		/// columns here.
		/// </summary>
		private string mFilePath = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "文件路径")]
		[ModelPropertyDataAttribute(DefaultValue = "")]
		[EMSModelEditControl4DXButtonEdit4PathOfDirectory]
		[EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
		public string FilePath
		{
			get { return this.mFilePath; }
			set { this.mFilePath = value; }
		}
		
		#endregion
		
		#region ...public string JobBillCode...
		
		/// <summary>
		/// Join sync uses IsInsertShopCodeStart_2_WhenJoin, while CustomerCode and
		/// SaleOpportunityCode use the _0 variant.
		/// </summary>
		private string mJobBillCode = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "工单编号")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
		public string JobBillCode
		{
			get { return this.mJobBillCode; }
			set { this.mJobBillCode = value; }
		}
		
		#endregion
		
		#region ...public string SaleOpportunityCode...
		
		/// <summary>
		/// References SMM_SaleOpportunity. Its delete-check condition is empty, so unlike the
		/// customer check it is not limited to unchecked bills, and any quotation holding the code
		/// blocks the opportunity's delete per the message.
		/// </summary>
		private string mSaleOpportunityCode = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "销售机会编号")]
		[ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "SMM_SaleOpportunity")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "SMM_SaleOpportunity", CheckConditions = "", Reason4NotAllowedDelete = "当前销售机会已经建立了报价单，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string SaleOpportunityCode
		{
			get { return this.mSaleOpportunityCode; }
			set { this.mSaleOpportunityCode = value; }
		}
		
		#endregion
		
		#region ...构造、析构...
		// 构造函数...
		public PriceBill()
		{
		}
		
		#endregion
		
		#region ...OnNewDetail...
		
		/// <summary>
		/// Lets the base class veto first and adds nothing when it returns false. Otherwise it
		/// builds a detail tied to this bill, puts it in edit mode, and appends it to Details.
		/// </summary>
		public override bool OnNewDetail()
		{
			if (base.OnNewDetail() == false)
			{
				return false;
			}
			
			PriceBillDetail detail = new PriceBillDetail(this);
			// The detail enters edit mode before it joins Details, so it is already editable once
			// it is in the collection.
			detail.DataEditBegin();
			Details.Add(detail);
			
			return true;
		}
		
		#endregion
		
		#region ...OnCompute...
		
		/// <summary>
		/// The totals are zeroed first so that repeated calls rebuild the sums instead of adding to
		/// the old ones. For example, detail A is visible with subtotals 100 and 90, B is hidden
		/// with 50 and 50, and C has an empty BusinessSubCode. The result is StandardAmount 100 and
		/// ReceiveAmount 90: B is computed but not summed, and C is neither computed nor summed.
		/// </summary>
		public override void OnCompute()
		{
			StandardAmount = 0.00M;
			ReceiveAmount = 0.00M;
			
			this.DataEditBegin();
			foreach (PriceBillDetail detail in this.Details)
			{
				// Details without a BusinessSubCode are passed over completely, so their own
				// OnCompute is not run either.
				if (String.IsNullOrEmpty(detail.BusinessSubCode))
				{
					continue;
				}
				
				// Each detail is put into edit mode and recomputed before its subtotals are read,
				// so the sums use fresh values and not stale NOSAVE_ figures.
				detail.DataEditBegin();
				detail.OnCompute();
                
				// Only details marked visible for printing add to the bill totals, so the bill
				// amounts match what a printout lists.
				if (detail.IsVisible4Print)
				{
					//重新汇总
					this.StandardAmount += detail.NOSAVE_SubTotal4StandardPrices;
					this.ReceiveAmount  += detail.NOSAVE_SubTotal4RecievePrices;
				}
			}
		}
		
		#endregion
		
		#region ...ToString...
		
		/// <summary>
		/// 将当前模型对象转成字符串
		/// </summary>
		/// <returns>返回字符串</returns>
		public override string ToString()
		{
			// Joins Code, customer name and Title with slashes. Empty parts leave adjacent
			// slashes, for example "B01//Poster" when the name is empty.
			return string.Format("{0}/{1}/{2}", this.Code, this.Acc4CustomerName, this.Title);
		}
		
		#endregion
		
		#region ...OnBuildEPAFileRootPath...
		
		/// <summary>
		/// 构建当前模型的EPA的文件路径的根
		/// </summary>
		/// <returns></returns>
		public override string OnBuildEPAFileRootPath()
		{
			// The folder path is made of a fixed "/业务单据/报价单" prefix, the creation month as
			// yyyy-MM, and the bill Code. Because it depends on Sys4CreateTime and Code, changing
			// either gives a different root path.
			return string.Format("/业务单据/{0}/{1}/{2}", "报价单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
		}
		
		#endregion
		
		#region ...OnBuildUserFocusItemTilte...
		
		/// <summary>
		/// 创建【我的关注】中当前模型对象显示的标题
		/// </summary>
		public override string OnBuildUserFocusItemTilte()
		{
			// Produces a title like "[报价单]name（amount）". The amount is ReceiveAmount in the
			// decimal's default string form, so its scale shows as stored, for example 90.00.
			return string.Format("[{0}]{1}（{2}）", "报价单", this.Acc4CustomerName, this.ReceiveAmount);
		}
		
		#endregion
		
		#region ...AE_GetModelInstance...
		/// <summary> 
		/// 用DataRow数据创建一个本模型对象实例
		/// </summary>
		public static PriceBill AE_GetModelInstance(DataRow row)
		{
			// The whole mapping sits in one try block. A missing column, a DBNull in a column that
			// is cast directly, or a type mismatch is recorded, and the method returns null
			// instead of a half-filled model.
			try
			{
				PriceBill model = new PriceBill();
				
				// Marks the instance as an existing record loaded from the database, not one
				// waiting to be inserted.
				model.IsNew = false;
				
				// Id is parsed from the column's string form, so the value must be a GUID or a
				// GUID-formatted string.
				model.Id = new Guid (row["Id"].ToString());
				// Columns read with ToString turn DBNull into an empty string, so these text
				// properties never come back null from a row.
				model.Code = row["Code"].ToString();
				model.BusiDate = (DateTime)row["BusiDate"];
				model.ChargeUserCode = row["ChargeUserCode"].ToString();
				model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				// A NULL CheckUserCode becomes an empty string; non-null values go through
				// StoneConvert with a null default.
				if (row["CheckUserCode"] == System.DBNull.Value)
				{
					model.CheckUserCode = string.Empty;
				}
				else
				{
					model.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], default(string));
				}
				model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
				model.Remark = row["Remark"].ToString();
				// StoneConvert is passed (Int16)0 as its fallback value for this column.
				model.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], (Int16)0);
				model.CanUpdate = (bool)row["CanUpdate"];
				model.CanDelete = (bool)row["CanDelete"];
				model.IsChecked = (bool)row["IsChecked"];
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				// The check time is kept as text, so a NULL column becomes an empty string and not
				// a missing date.
				model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
				model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
				model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
				model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
				model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
				// Direct casts need the exact CLR type: Sys4Version must come back as a bigint
				// (Int64), and the two fields at the end as Int32.
				model.Sys4Version = (Int64)row["Sys4Version"];
				model.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
				// ShopCode goes through StoneConvert with 0 as its fallback instead of a direct
				// cast.
				model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
				model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
				model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
				model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
				model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
				model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
				model.Title = row["Title"].ToString();
				model.CustomerCode = row["CustomerCode"].ToString();
				model.Acc4CustomerName = row["Acc4CustomerName"].ToString();
				model.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
				model.Acc4CustomerGroupSpecCode = row["Acc4CustomerGroupSpecCode"].ToString();
				model.Acc4CustomerIsApplyBusinessNumberScope = (bool)row["Acc4CustomerIsApplyBusinessNumberScope"];
				model.Acc4CustomerDefaultBalanceMode = (bool)row["Acc4CustomerDefaultBalanceMode"];
				// Direct decimal casts throw on DBNull, and the catch then returns null for the
				// whole row.
				model.Acc4CustomerDistance = (decimal)row["Acc4CustomerDistance"];
				model.CustomerContactMan = row["CustomerContactMan"].ToString();
				model.CustomerPhone = row["CustomerPhone"].ToString();
				model.CustomerAddress = row["CustomerAddress"].ToString();
				model.StandardAmount = (decimal)row["StandardAmount"];
				model.ReceiveAmount = (decimal)row["ReceiveAmount"];
				model.MolingAmount = (decimal)row["MolingAmount"];
				model.GatheringAmount = (decimal)row["GatheringAmount"];
				model.CustomerRemark = row["CustomerRemark"].ToString();
				model.IsSaveFile = (bool)row["IsSaveFile"];
				model.Style = row["Style"].ToString();
				model.Tag = row["Tag"].ToString();
				model.Project = row["Project"].ToString();
				model.FilePath = row["FilePath"].ToString();
				model.Demand4SendAndGet = row["Demand4SendAndGet"].ToString();
				model.JobBillCode = row["JobBillCode"].ToString();
				model.SaleOpportunityCode = row["SaleOpportunityCode"].ToString();
				model.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
				model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
				
				return model;
			}
			catch(Exception error)
			{
				ExceptionHelper.RecordException(error, "SMM_PriceBill.AE_GetModelInstance");
				return null;
			}
		}
		#endregion
		
		#region ...AE_GetModelInstance...
		/// <summary> 
		/// 把DataTable数据表中的所有数据从存进ArrayList队列并返回
		/// </summary>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			// Builds an untyped list of instances for every row in the table.
			try
			{
				ArrayList list = new ArrayList();
				foreach (DataRow row in table.Rows)
				{
					// Rows whose conversion failed give null and are skipped by the type pattern,
					// so the list can be shorter than table.Rows. Row errors are caught inside the
					// single-row method, so the outer catch handles failures outside the per-row
					// mapping, such as a null table.
					if (AE_GetModelInstance(row) is PriceBill item) list.Add(item);
				}
				return list;
			}
			catch(Exception error)
			{
				ExceptionHelper.RecordException(error, "SMM_PriceBill.AE_GetModelInstance(DataTable table)");
				return null;
			}									
		}
		#endregion
		
		#region ...AE_GetModelInstanceIList...
		/// <summary> 
		/// 把DataTable数据表中的所有数据从存进IList情报并返回
		/// </summary>
		public static IList<PriceBill> AE_GetModelInstanceIList(DataTable table)
		{
			// Same as the DataTable overload, but returns a typed List<PriceBill>; null results
			// are skipped the same way.
			try
			{
				IList<PriceBill> list = new List<PriceBill>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is PriceBill item) list.Add(item);
				}
				return list;
			}
			catch(Exception error)
			{
				ExceptionHelper.RecordException(error, "SMM_PriceBill.AE_GetModelInstanceIList");
				return null;
			}									
		}
		#endregion 
		
		#region ...AE_GetInsertSqlString...
		/// <summary> 
		/// 获取本模型的插入SQL语句
		/// </summary>
		public override string AE_GetInsertSqlString()
		{
			// The column list and the VALUES placeholders follow the same order. Each placeholder
			// must match a parameter name from AE_GetInsertSqlParameters, so a new column needs
			// changes here, there, and in AE_GetModelInstance.
			return @"INSERT INTO [SMM_PriceBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[EPAFileRootPath],[Title],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[Acc4CustomerGroupSpecCode],[Acc4CustomerIsApplyBusinessNumberScope],[Acc4CustomerDefaultBalanceMode],[Acc4CustomerDistance],[CustomerContactMan],[CustomerPhone],[CustomerAddress],[StandardAmount],[ReceiveAmount],[MolingAmount],[GatheringAmount],[CustomerRemark],[IsSaveFile],[Style],[Tag],[Project],[FilePath],[Demand4SendAndGet],[JobBillCode],[SaleOpportunityCode],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@EPAFileRootPath,@Title,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@Acc4CustomerGroupSpecCode,@Acc4CustomerIsApplyBusinessNumberScope,@Acc4CustomerDefaultBalanceMode,@Acc4CustomerDistance,@CustomerContactMan,@CustomerPhone,@CustomerAddress,@StandardAmount,@ReceiveAmount,@MolingAmount,@GatheringAmount,@CustomerRemark,@IsSaveFile,@Style,@Tag,@Project,@FilePath,@Demand4SendAndGet,@JobBillCode,@SaleOpportunityCode,@Sys4CorporateStatus,@Sys4EditVersion)";
		}
		#endregion
		
		#region ...AE_GetInsertSqlParameters...
		/// <summary> 
		/// 获取本模型的插入SQL语句参数对象数组
		/// </summary>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Reads the backing fields directly, including those from Bill, instead of the
			// property getters. Names are given without "@", which SqlClient matches to the
			// @-placeholders.
			return new SqlParameter[]
			{
						new SqlParameter("Id", mId ),
						new SqlParameter("Code", mCode ),
						new SqlParameter("BusiDate", mBusiDate ),
						new SqlParameter("ChargeUserCode", mChargeUserCode ),
						new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName ),
						(mCheckUserCode == null) ? new SqlParameter("CheckUserCode", System.DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode),
						new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName ),
						new SqlParameter("Remark", mRemark ),
						new SqlParameter("PrintCounter", mPrintCounter ),
						new SqlParameter("CanUpdate", mCanUpdate ),
						new SqlParameter("CanDelete", mCanDelete ),
						new SqlParameter("IsChecked", mIsChecked ),
						new SqlParameter("Sys4CreateTime", mSys4CreateTime ),
						new SqlParameter("Sys4CheckTime", mSys4CheckTime ),
						new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode ),
						new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName ),
						new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode ),
						new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName ),
						new SqlParameter("Sys4Version", mSys4Version ),
						new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill ),
						new SqlParameter("ShopCode", mShopCode ),
						new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode ),
						new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName ),
						new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId ),
						new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName ),
						new SqlParameter("EPAFileRootPath", mEPAFileRootPath ),
						new SqlParameter("Title", mTitle ),
						new SqlParameter("CustomerCode", mCustomerCode ),
						new SqlParameter("Acc4CustomerName", mAcc4CustomerName ),
						new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone ),
						new SqlParameter("Acc4CustomerGroupSpecCode", mAcc4CustomerGroupSpecCode ),
						new SqlParameter("Acc4CustomerIsApplyBusinessNumberScope", mAcc4CustomerIsApplyBusinessNumberScope ),
						new SqlParameter("Acc4CustomerDefaultBalanceMode", mAcc4CustomerDefaultBalanceMode ),
						new SqlParameter("Acc4CustomerDistance", mAcc4CustomerDistance ),
						new SqlParameter("CustomerContactMan", mCustomerContactMan ),
						new SqlParameter("CustomerPhone", mCustomerPhone ),
						new SqlParameter("CustomerAddress", mCustomerAddress ),
						new SqlParameter("StandardAmount", mStandardAmount ),
						new SqlParameter("ReceiveAmount", mReceiveAmount ),
						new SqlParameter("MolingAmount", mMolingAmount ),
						new SqlParameter("GatheringAmount", mGatheringAmount ),
						new SqlParameter("CustomerRemark", mCustomerRemark ),
						new SqlParameter("IsSaveFile", mIsSaveFile ),
						new SqlParameter("Style", mStyle ),
						new SqlParameter("Tag", mTag ),
						new SqlParameter("Project", mProject ),
						new SqlParameter("FilePath", mFilePath ),
						new SqlParameter("Demand4SendAndGet", mDemand4SendAndGet ),
						new SqlParameter("JobBillCode", mJobBillCode ),
						new SqlParameter("SaleOpportunityCode", mSaleOpportunityCode ),
						new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus ),
						new SqlParameter("Sys4EditVersion", mSys4EditVersion )
			};
		}
		#endregion
		
		#region ...AE_GetDeleteSqlString...
		/// <summary> 
		/// 获取本模型的删除的SQL语句
		/// </summary>
		public override string AE_GetDeleteSqlString()
		{	
			// Deletes only by Code, through the fragment from AE_GetPrimaryKeySqlString. The
			// command therefore needs the PK_Code parameter from AE_GetPrimaryKeySqlParameters,
			// and it removes every row whose Code matches.
			return @"Delete From [SMM_PriceBill] Where " + AE_GetPrimaryKeySqlString();
		}
		#endregion
		
		#region ...AE_GetPrimaryKeySqlParameters...
		/// <summary>
		/// 获取本模型的主键SQL语句参数数组
		/// </summary> 
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Uses the current mCode. If Code is changed before a delete, the statement targets
			// the new code, not the stored one.
			return new SqlParameter[]
			{
						new SqlParameter("PK_Code", mCode )
			};
		}
		#endregion 
		
		#region ...AE_GetPrimaryKeySqlString...
		/// <summary>
		/// 获取本模型的主键SQL语句
		/// </summary> 
		public override string AE_GetPrimaryKeySqlString()
		{
			// The placeholder name PK_Code must stay equal to the parameter name in
			// AE_GetPrimaryKeySqlParameters.
			return "[Code]=@PK_Code";
		}
		#endregion 
		
	}
}
