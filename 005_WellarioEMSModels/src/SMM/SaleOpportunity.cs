/*
 * Maps one row of the SMM_SaleOpportunity table to an object and back. Attributes on each property
 * describe the column's length, null rule, default, reference checks and edit control. The static
 * AE_GetModelInstance overloads read a DataRow, or every row of a DataTable, into instances marked
 * as not new. The AE_Get…Sql methods give parameterised INSERT and DELETE text plus the matching
 * SqlParameter arrays. Those arrays read the same m-prefixed fields that the property setters
 * write, together with fields inherited from Proceeding. The edit-state overrides consult an
 * attached CACHED_SaleOpportunityStage, when one is set, before or after the base class.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    ///  销售机会(SMM_SaleOpportunity)模型类
    /// </summary>
	[Serializable]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
	[EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunity", TableDescription = "销售机会")]
	public class SaleOpportunity : Proceeding
	{
        /// <summary>
        ///  相关客户编号 
        /// </summary>
		private string mCustomerCode = string.Empty;
        /// <summary>
        ///  机会类型 
        /// </summary>
		private string mStyleEnumItemCode = string.Empty;
        /// <summary>
        ///  机会来源 
        /// </summary>
		private string mSourceEnumItemCode = string.Empty;
        /// <summary>
        ///  提供人员 
        /// </summary>
		private string mProvidePerson = string.Empty;
        /// <summary>
        ///  竞争对手 
        /// </summary>
		private string mCompetitorEnumItemCode = string.Empty;
        /// <summary>
        ///  竞争描述 
        /// </summary>
		private string mCompetitorDescription = string.Empty;
        /// <summary>
        ///  竞争能力 
        /// </summary>
		private int mCompetitorPower = 0;
        /// <summary>
        ///  预计签单时间 
        /// </summary>
		private string mExpectSignDate = string.Empty;
        /// <summary>
        ///  预计签单金额 
        /// </summary>
		private decimal mExpectSignAmount = 0.00M;
        /// <summary>
        ///  机会状态 
        /// </summary>
		private string mStatus = "跟踪";
        /// <summary>
        ///  机会编号 
        /// </summary>
		private string mCode = string.Empty;
        /// <summary>
        ///  相关客户名称 
        /// </summary>
		private string mAcc4CustomerName = string.Empty;
        /// <summary>
        ///  相关客户电话 
        /// </summary>
		private string mAcc4CustomerPhone = string.Empty;
        /// <summary>
        ///  联络人员索引编号 
        /// </summary>
		private string mLinkmanId = string.Empty;
        /// <summary>
        ///  联络人员名称 
        /// </summary>
		private string mAcc4LinkmanName = string.Empty;
        /// <summary>
        ///  联系电话 
        /// </summary>
		private string mAcc4LinkmanPhone = string.Empty;

        #region properties

		#region --CustomerCode
		 
		/// <summary>
		///  相关客户编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "相关客户编号")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName="CRM_Customer")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "当前客户尚有处于跟踪状态的销售机会，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTSltCustomer]
		public  string CustomerCode
		{
			// The setter stores the value as given: the DataLength and IsAllowNull rules in the
			// attributes above are not checked in this class, and reference updates and delete
			// checks against CRM_Customer are only declared here through attributes.
			set { mCustomerCode = value; }
			get { return mCustomerCode; }
		}
		 
		#endregion
		#region --StyleEnumItemCode
		 
		/// <summary>
		///  机会类型
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "机会类型")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的销售机会使用此配置数据，不可删除。")]
		[EMSModelEditControl4YTCmbEnumItems(SpecCode = "SMM_SaleOpportunity_Style")]
		public  string StyleEnumItemCode
		{
			// Holds an item code from the enum list named by SpecCode SMM_SaleOpportunity_Style;
			// the delete-check attribute ties removal of a BDC_EnumItem to rows whose Status is
			// 跟踪, the same literal as this class's status default.
			set { mStyleEnumItemCode = value; }
			get { return mStyleEnumItemCode; }
		}
		 
		#endregion
		#region --SourceEnumItemCode
		 
		/// <summary>
		///  机会来源
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "机会来源")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的销售机会使用此配置数据，不可删除。")]
		[EMSModelEditControl4YTCmbEnumItems(SpecCode = "SMM_SaleOpportunity_Source")]
		public  string SourceEnumItemCode
		{
			// Same pattern as StyleEnumItemCode, but the combo box draws from the
			// SMM_SaleOpportunity_Source list.
			set { mSourceEnumItemCode = value; }
			get { return mSourceEnumItemCode; }
		}
		 
		#endregion
		#region --ProvidePerson
		 
		/// <summary>
		///  提供人员
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "提供人员")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4DXTextEdit]
		public  string ProvidePerson
		{
			// Free text with no reference attribute, so it is not linked to any user or customer
			// table.
			set { mProvidePerson = value; }
			get { return mProvidePerson; }
		}
		 
		#endregion
		#region --CompetitorEnumItemCode
		 
		/// <summary>
		///  竞争对手
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "竞争对手")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的销售机会使用此配置数据，不可删除。")]
		[EMSModelEditControl4YTCmbEnumItems(SpecCode = "SMM_SaleOpportunity_Competitor")]
		public  string CompetitorEnumItemCode
		{
			// Unlike the type and source codes, this enum reference has no IsAllowNull = false, so
			// it may be left empty.
			set { mCompetitorEnumItemCode = value; }
			get { return mCompetitorEnumItemCode; }
		}
		 
		#endregion
		#region --CompetitorDescription
		 
		/// <summary>
		///  竞争描述
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "竞争描述")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 500)]
		[EMSModelEditControl4DXTextEdit]
		public  string CompetitorDescription
		{
			// Allowed 500 characters in its data attribute, five times the 100 given to the other
			// text columns.
			set { mCompetitorDescription = value; }
			get { return mCompetitorDescription; }
		}
		 
		#endregion
		#region --ExpectSignDate
		 
		/// <summary>
		///  预计签单时间
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "预计签单时间")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
		[EMSModelEditControl4DXTextEdit]
		public  string ExpectSignDate
		{
			// Kept as a string, not a DateTime, so whatever text is entered is stored and read
			// back unchanged, with no date parsing in this class.
			set { mExpectSignDate = value; }
			get { return mExpectSignDate; }
		}
		 
		#endregion
		#region --ExpectSignAmount
		 
		/// <summary>
		///  预计签单金额，精确到百分位
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "预计签单金额")]
		[ModelPropertyDataAttribute (DefaultValue = 0.0)]
		[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=true,Precision=2)]
		public  decimal ExpectSignAmount
		{
			// The edit control allows negative values and two decimal places; the field itself
			// keeps the full decimal value it is given.
			set { mExpectSignAmount = value; }
			get { return mExpectSignAmount; }
		}
		 
		#endregion
		#region --Status
		 
		/// <summary>
		///  机会状态
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "机会状态")]
		[ModelPropertyDataAttribute (DefaultValue = "跟踪", DataLength = 100, IsAllowNull = false)]
		[EMSModelEditControl4DXRadioGroup(Descriptions = new string[] { "跟踪", "成功", "失败" }, Values = new object[] { "跟踪", "成功", "失败" }, Columns = 5)]
		public  string Status
		{
			// The default 跟踪 matches both the field initialiser and the attribute's DefaultValue,
			// and the radio group offers 跟踪, 成功 and 失败; the delete-check conditions on other
			// properties compare against the literal 跟踪, so its spelling must stay identical
			// everywhere.
			set { mStatus = value; }
			get { return mStatus; }
		}
		 
		#endregion
		#region --Code
		 
		/// <summary>
		///  机会编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "机会编号")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100, IsAllowNull = false)]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public  string Code
		{
			// Carries the same IsInsertShopCodeStart_0_WhenJoin sync attribute as CustomerCode, so
			// both codes are handled alike in that sync step.
			set { mCode = value; }
			get { return mCode; }
		}
		 
		#endregion
		#region --Acc4CustomerName
		 
		/// <summary>
		///  相关客户名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "相关客户名称")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
		public  string Acc4CustomerName
		{
			// Plain text column with no reference attribute; AE_GetModelInstance fills it straight
			// from the row, and OnBuildUserFocusItemTilte puts it in the title.
			set { mAcc4CustomerName = value; }
			get { return mAcc4CustomerName; }
		}
		 
		#endregion
		#region --Acc4CustomerPhone
		 
		/// <summary>
		///  相关客户电话
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "相关客户电话")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
		public  string Acc4CustomerPhone
		{
			set { mAcc4CustomerPhone = value; }
			get { return mAcc4CustomerPhone; }
		}
		 
		#endregion
		#region --LinkmanId
		 
		/// <summary>
		///  联络人员索引编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "联络人员索引编号")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="CRM_Linkman", RefFieldName="Id")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "当前联络人员尚有处于跟踪状态的销售机会，不可删除。")]
		public  string LinkmanId
		{
			// The reference attributes name RefFieldName Id, so this value points at the Id column
			// of CRM_Linkman rather than a code column.
			set { mLinkmanId = value; }
			get { return mLinkmanId; }
		}
		 
		#endregion
		#region --Acc4LinkmanName
		 
		/// <summary>
		///  联络人员名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "联络人员名称")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100)]
		public  string Acc4LinkmanName
		{
			// Stored separately from LinkmanId; this class never updates it when LinkmanId
			// changes.
			set { mAcc4LinkmanName = value; }
			get { return mAcc4LinkmanName; }
		}
		 
		#endregion
		#region --CompetitorPower
		 
		/// <summary>
		///  竞争能力
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "竞争能力")]
		[ModelPropertyDataAttribute (DefaultValue = 0)]
		public  int CompetitorPower
		{
			// Has no edit-control attribute, unlike most properties here; AE_GetModelInstance
			// reads it with a direct Int32 cast.
			set { mCompetitorPower = value; }
			get { return mCompetitorPower; }
		}
		 
		#endregion
		#region --Acc4LinkmanPhone
		 
		/// <summary>
		///  联系电话
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "联系电话")]
		[ModelPropertyDataAttribute (DefaultValue = "", DataLength = 100, IsAllowNull = false)]
		[EMSModelEditControl4DXTextEdit]
		public  string Acc4LinkmanPhone
		{
			// Marked IsAllowNull = false, while Acc4CustomerPhone is not.
			set { mAcc4LinkmanPhone = value; }
			get { return mAcc4LinkmanPhone; }
		}
		 
		#endregion
		/// <summary>
		/// Starts null and is set only through the property; AE_GetModelInstance never loads it and
		/// the INSERT statement never writes it, so it affects only the edit-state overrides below.
		/// </summary>
		private SaleOpportunityStage mCACHED_SaleOpportunityStage;

        /// <summary>
        /// 销售机会阶段
        /// </summary>
        public SaleOpportunityStage CACHED_SaleOpportunityStage
        {
            set { mCACHED_SaleOpportunityStage = value; }
            get { return mCACHED_SaleOpportunityStage; }
        }

        #endregion

        #region 重写基类方法
        
        /// <summary>
        /// 重写基类电子附件文件的根路径 必须重写
        /// </summary>
        /// <returns>EPA文件根路径</returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Built from the creation month and the Id, so the path stays fixed once both are set;
            // "yyyy-MM" gives a four-digit year, a hyphen and a two-digit month, for example -03
            // for the third month, then a folder named by the Guid in its default hyphenated form.
            return $"/业务其他/销售机会/{Sys4CreateTime.ToString("yyyy-MM")}/{Id.ToString()}";
        }

        /// <summary>
        /// 在Build用户关注项的过程中，用于为标题构建赋值的钩函数，用来定制模型特色的标题，默认返回Title即可
        /// </summary>
        /// <returns>当前数据模型实例的用户关注项标题</returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Example: Title "A" with customer name "B" gives "[销售机会]A（B）"; an empty customer name
            // leaves empty full-width parentheses.
            return $"[销售机会]{Title}（{Acc4CustomerName}）";
        }

        #endregion

        #region 数据编辑状态管理

        /// <summary>
        /// 数据开始编辑阶段触发事件
        /// </summary>
        /// <returns>操作成功否</returns>
        public override bool DataEditBegin()
        {
            // The stage goes first; if it refuses, the method returns false before
            // base.DataEditBegin runs, so the opportunity itself never enters edit mode.
            if (CACHED_SaleOpportunityStage != null)
            {
                if (!CACHED_SaleOpportunityStage.DataEditBegin()) return false;
            }
            return base.DataEditBegin();
        }

        /// <summary>
        /// 数据编辑结束阶段触发事件
        /// </summary>
        /// <returns>操作成功否</returns>
        public override bool DataEditEnd()
        {
            // Same order as DataEditBegin: a failing stage stops the call before the base class
            // ends its edit.
            if (CACHED_SaleOpportunityStage != null)
            {
                if (!CACHED_SaleOpportunityStage.DataEditEnd()) return false;
            }
            return base.DataEditEnd();
        }

        /// <summary>
        /// 数据编辑取消时处理事件
        /// </summary>
        /// <returns>操作成功否</returns>
        public override bool DataEditCancel()
        {
            // A stage that fails to cancel returns false at once, and the base cancel is skipped.
            if (CACHED_SaleOpportunityStage != null)
            {
                if (!CACHED_SaleOpportunityStage.DataEditCancel()) return false;
            }
            return base.DataEditCancel();
        }

        /// <summary>
        /// 数据是否发生变化
        /// </summary>
        /// <returns>发生变化否</returns>
        public override bool DataHasChanged()
        {
            // The base check comes first and short-circuits, so the stage is asked only when the
            // opportunity's own fields report no change.
            if (base.DataHasChanged()) return true;
            if (CACHED_SaleOpportunityStage != null)
            {
                if (CACHED_SaleOpportunityStage.DataHasChanged()) return true;
            }
            return false;
        }

        #endregion

        #region AutoModel

        /// <summary>
        /// 获取模型实例
        /// </summary>
        /// <param name="row">数据表行实例</param>
        /// <returns>模型实例类对象</returns>
        public static SaleOpportunity AE_GetModelInstance(DataRow row)
        {
            try
            {
                SaleOpportunity model = new SaleOpportunity();

                // Marks the instance as loaded from an existing row; a new SaleOpportunity built
                // with the constructor keeps whatever IsNew value the base class sets.
                model.IsNew = false;
		        // A DBNull Id becomes an empty string, and the Guid constructor throws on it; the
		        // catch below then turns the whole row into null.
		        model.Id					= new Guid(row["Id"].ToString());
				// ToString on DBNull yields an empty string, so null text columns become "" rather
				// than null.
				model.Code					= row["Code"].ToString();
				model.Title					= row["Title"].ToString();
				model.Tag					= row["Tag"].ToString();
				model.Colour				= row["Colour"].ToString();
				model.CustomerCode			= row["CustomerCode"].ToString();
				model.Acc4CustomerName		= row["Acc4CustomerName"].ToString();
				model.Acc4CustomerPhone		= row["Acc4CustomerPhone"].ToString();
				model.LinkmanId				= row["LinkmanId"].ToString();
				model.Acc4LinkmanName		= row["Acc4LinkmanName"].ToString();
				model.Description			= row["Description"].ToString();
				model.StyleEnumItemCode		= row["StyleEnumItemCode"].ToString();
				model.SourceEnumItemCode	= row["SourceEnumItemCode"].ToString();
				model.ChargeUserCode		= row["ChargeUserCode"].ToString();
				model.Acc4ChargeUserName	= row["Acc4ChargeUserName"].ToString();
				model.ProvidePerson			= row["ProvidePerson"].ToString();
				model.CompetitorEnumItemCode		= row["CompetitorEnumItemCode"].ToString();
				model.CompetitorDescription			= row["CompetitorDescription"].ToString();
				// Direct casts like this one throw on DBNull or on a column of another type, so a
				// null CompetitorPower makes the whole row load fail.
				model.CompetitorPower				= (Int32)row["CompetitorPower"];
				model.ExpectSignDate		= row["ExpectSignDate"].ToString();
                // Checked separately so a null amount becomes 0 without calling StoneConvert.
                if (row["ExpectSignAmount"] == DBNull.Value)
                {
                    model.ExpectSignAmount = 0;
                }
                else
                {
                    // StoneConvert is passed 0 as its fallback argument.
                    model.ExpectSignAmount = row["ExpectSignAmount"].StoneConvert<Decimal>(0);
                }
				model.Status				= row["Status"].ToString();
				// Sys4CreateTime, Sys4Version, IsShare, IsLocked and Sys4EditVersion all use
				// direct casts, so any of them being null fails the row.
				model.Sys4CreateTime		= (DateTime)row["Sys4CreateTime"];
				model.Sys4Version			= (Int64)row["Sys4Version"];
				// Unlike the casts around it, ShopCode goes through StoneConvert with 0 as its
				// fallback.
				model.ShopCode				= row["ShopCode"].StoneConvert<Int32>(0);
				model.IsShare				= (Boolean)row["IsShare"];
                model.IsLocked				= (Boolean)row["IsLocked"];
				model.EPAFileRootPath		= row["EPAFileRootPath"].ToString();
				model.Acc4LinkmanPhone		= row["Acc4LinkmanPhone"].ToString();
				model.Sys4CreateUserCode	= row["Sys4CreateUserCode"].ToString();
				model.Acc4Sys4CreateUserName= row["Acc4Sys4CreateUserName"].ToString();
				model.Sys4EditVersion		= (Int32)row["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                // Any failure is logged under this tag and reported as null, so callers must test
                // the result before using it.
                ExceptionHelper.RecordException(ex, "SMM_SaleOpportunity.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据数据表获取模型实例列表(老式ArrayList类型)
        /// </summary>
        /// <param name="table">数据表实例</param>
        /// <returns>模型类实例列表</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // The pattern match drops null results, so a row that fails to load is skipped
                    // and the list can hold fewer items than table.Rows.
                    if (AE_GetModelInstance(row) is SaleOpportunity item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SMM_SaleOpportunity.AE_GetModelInstance(DataTable table)");
                // Reached only if the loop itself throws, for example on a null table; per-row
                // failures are absorbed by the row overload.
                return null;
            }
        }

        /// <summary>
        /// 获取模型强类型列表(泛型T:IList)
        /// </summary>
        /// <param name="table">数据实例表</param>
        /// <returns>IList-T列表类型</returns>
        public static IList<SaleOpportunity> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Builds the same result as the ArrayList overload, but as a typed List.
                IList<SaleOpportunity> list = new List<SaleOpportunity>();

                foreach (DataRow row in table.Rows)
                {
                    // As in the ArrayList overload, failed rows are left out rather than stopping
                    // the loop.
                    if (AE_GetModelInstance(row) is SaleOpportunity item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SMM_SaleOpportunity.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取Insert模型实例对应的Sql语句及其参数
        /// </summary>
        /// <returns>给出Insert模型实例对应的Sql语句(非参数拼接模式)</returns>
        public override string AE_GetInsertSqlString()
        {
            // The 32 columns and 32 @names here must stay in step with AE_GetInsertSqlParameters
            // and with the columns read in AE_GetModelInstance; a column added in one place but
            // not the others breaks insert or load.
            string strSql = 
@"INSERT INTO [SMM_SaleOpportunity] ([Id],[Code],[Title],[Tag],[Colour],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[Description],[StyleEnumItemCode],[SourceEnumItemCode],[ChargeUserCode],[Acc4ChargeUserName],[ProvidePerson],[CompetitorEnumItemCode],[CompetitorDescription],[CompetitorPower],[ExpectSignDate],[ExpectSignAmount],[Status],[Sys4CreateTime],[Sys4Version],[ShopCode],[IsShare],[IsLocked],[EPAFileRootPath],[Acc4LinkmanPhone],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@Code,@Title,@Tag,@Colour,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@Description,@StyleEnumItemCode,@SourceEnumItemCode,@ChargeUserCode,@Acc4ChargeUserName,@ProvidePerson,@CompetitorEnumItemCode,@CompetitorDescription,@CompetitorPower,@ExpectSignDate,@ExpectSignAmount,@Status,@Sys4CreateTime,@Sys4Version,@ShopCode,@IsShare,@IsLocked,@EPAFileRootPath,@Acc4LinkmanPhone,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
            return strSql;
        }

        /// <summary>
        /// 获取Insert模型实例对应的Sql语句及其参数
        /// </summary>
        /// <returns>给出Insert模型实例对应的Sql语句参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, except Sys4CreateTime and Sys4Version, which
            // are read through their properties; SqlClient matches them to the @names by name, not
            // by position.
            SqlParameter[] parameters = new SqlParameter[] {
				new SqlParameter("Id",          mId),
				new SqlParameter("Code",          mCode),
				new SqlParameter("Title",          mTitle),
				new SqlParameter("Tag",          mTag),
				new SqlParameter("Colour",          mColour),
				new SqlParameter("CustomerCode",          mCustomerCode),
				new SqlParameter("Acc4CustomerName",          mAcc4CustomerName),
				new SqlParameter("Acc4CustomerPhone",          mAcc4CustomerPhone),
				new SqlParameter("LinkmanId",          mLinkmanId),
				new SqlParameter("Acc4LinkmanName",          mAcc4LinkmanName),
				new SqlParameter("Description",          mDescription),
				new SqlParameter("StyleEnumItemCode",          mStyleEnumItemCode),
				new SqlParameter("SourceEnumItemCode",          mSourceEnumItemCode),
				new SqlParameter("ChargeUserCode",          mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName",          mAcc4ChargeUserName),
				new SqlParameter("ProvidePerson",          mProvidePerson),
				new SqlParameter("CompetitorEnumItemCode",          mCompetitorEnumItemCode),
				new SqlParameter("CompetitorDescription",          mCompetitorDescription),
				new SqlParameter("CompetitorPower",          mCompetitorPower),
				new SqlParameter("ExpectSignDate",          mExpectSignDate),
				new SqlParameter("ExpectSignAmount",          mExpectSignAmount),
				new SqlParameter("Status",          mStatus),
				new SqlParameter("Sys4CreateTime",          Sys4CreateTime),
				new SqlParameter("Sys4Version",          Sys4Version),
				new SqlParameter("ShopCode",          mShopCode),
				new SqlParameter("IsShare",          mIsShare),
				new SqlParameter("IsLocked",          mIsLocked),
				new SqlParameter("EPAFileRootPath",          mEPAFileRootPath),
				new SqlParameter("Acc4LinkmanPhone",          mAcc4LinkmanPhone),
				new SqlParameter("Sys4CreateUserCode",          mSys4CreateUserCode),
				new SqlParameter("Acc4Sys4CreateUserName",          mAcc4Sys4CreateUserName),
				new SqlParameter("Sys4EditVersion",          mSys4EditVersion)
			};

            // Each call returns a new array of new SqlParameter objects.
            return parameters;
        }

        /// <summary>
        /// 根据主键获取Delete模型实例对应的Sql语句
        /// </summary>
        /// <returns>给出Delete模型实例对应的Sql语句(非参数拼接模式)</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE text comes from AE_GetPrimaryKeySqlString, so this statement must run with
            // the parameters from AE_GetPrimaryKeySqlParameters.
            return $"Delete From [SMM_SaleOpportunity] Where {AE_GetPrimaryKeySqlString()}";
        }

        /// <summary>
        /// 获取可以匹配模型实例主键的的Update或者Delete的Sql参数集合
        /// </summary>
        /// <returns>可以匹配模型实例主键的的Update或者Delete的Sql参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            SqlParameter[] parameters = new SqlParameter[1];
            // Named PK_Id to match @PK_Id in AE_GetPrimaryKeySqlString; the two names must change
            // together.
            parameters[0] = new SqlParameter("PK_Id", mId);
            return parameters;
        }

        /// <summary>
        /// 获取类似于Where条件一样的基于主键的Sql字符串
        /// </summary>
        /// <returns>类似于Where条件一样的基于主键的Sql字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Uses a separate PK_Id name, so it cannot collide with the @Id parameter in the
            // INSERT list if both parameter sets are used in one command.
            return "[Id]=@PK_Id";
        }

        #endregion
	}
}
