/*
 * Maps one service-process record between the SSM_ServiceProcess table and an object, on top of
 * the inherited Proceeding members (Id, Tag, Colour, Description, ChargeUserCode and others used
 * below). Loading goes through AE_GetModelInstance, which copies a DataRow column by column; the
 * DataTable overloads call it once per row. Saving and deleting use SQL strings paired with
 * SqlParameter arrays whose names must match the @ placeholders. The change-tracking and edit
 * lifecycle overrides first pass each call to the optional cached ServiceProcessStage and then to
 * the base class, so the stage and the process move through edits together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.SSM
{
    /// <summary>
    /// 服务过程 
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SSM_ServiceProcess", TableDescription = "服务过程")]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    public class ServiceProcess : Proceeding
    {
        #region 字段、外键属性（不含 PK、FK、Ext 和 HBM_ 属性）

        /// <summary>
        /// Starts as an empty string, not null, matching DefaultValue "" and IsAllowNull = false. A
        /// fresh instance can therefore go straight into AE_GetInsertSqlParameters without a null
        /// value. The other string fields start the same way.
        /// </summary>
        private string mCode = string.Empty;
        /// <summary>
        /// 机会编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "机会编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// The attributes link this value to CRM_Customer. The delete check's condition (Status =
        /// '跟踪') uses the same value that mStatus starts with.
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 相关客户编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关客户编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "当前客户尚有处于跟踪状态的服务过程，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        /// <summary>
        /// Copied from the row on load and shown in OnBuildUserFocusItemTilte. Nothing in this
        /// class fills it from CustomerCode.
        /// </summary>
        private string mAcc4CustomerName = string.Empty;
        /// <summary>
        /// 相关客户名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关客户名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        private string mAcc4CustomerPhone = string.Empty;
        /// <summary>
        /// 相关客户电话
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "相关客户电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        /// <summary>
        /// Unlike the other Acc4 fields, this one is declared IsAllowNull = false, and it has its
        /// own text-edit control.
        /// </summary>
        private string mAcc4LinkmanPhone = string.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "联系电话")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string Acc4LinkmanPhone
        {
            get { return mAcc4LinkmanPhone; }
            set { mAcc4LinkmanPhone = value; }
        }
        /// <summary>
        /// This is the only reference here that points at a referenced table's Id column
        /// (RefFieldName = "Id") instead of its code. It reuses the customer wording in its
        /// delete-refusal message.
        /// </summary>
        private string mLinkmanId = string.Empty;
        /// <summary>
        /// 联络人员索引编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "联络人员索引编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "当前客户尚有处于跟踪状态的服务过程，不可删除。")]
        public string LinkmanId
        {
            get { return mLinkmanId; }
            set { mLinkmanId = value; }
        }
        private string mAcc4LinkmanName = string.Empty;
        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "联络人员")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanName
        {
            get { return mAcc4LinkmanName; }
            set { mAcc4LinkmanName = value; }
        }

        /// <summary>
        /// Holds an item code from BDC_EnumItem. The edit control lists items of spec
        /// SSM_ServiceProcess_Source.
        /// </summary>
        private string mSourceEnumItemCode = string.Empty;
        /// <summary>
        /// 机会来源
        /// <para>枚举规格代码为：SSM_ServiceProcess_Source</para>；
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "机会来源")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的服务过程使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "SSM_ServiceProcess_Source")]
        public string SourceEnumItemCode
        {
            get { return mSourceEnumItemCode; }
            set { mSourceEnumItemCode = value; }
        }
        /// <summary>
        /// Negative values are allowed and two decimal places are edited. On load it is read with a
        /// direct (decimal) cast, so a NULL column makes the whole row fail to load.
        /// </summary>
        private decimal mExpectValue = 0.00M;
        /// <summary>
        /// 服务价值
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "服务价值")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal ExpectValue
        {
            get { return mExpectValue; }
            set { mExpectValue = value; }
        }

        /// <summary>
        /// The editor attribute names Acc4ProjectUserName as its companion name property. A change
        /// to one of the two properties may need the same change to the other.
        /// </summary>
        private string mProjectUserCode = string.Empty;
        /// <summary>
        /// 项目负责人编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "项目负责人编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName = "Acc4ProjectUserName", IsOnlyCurrentShop = true, IsExcludeLockedUser = true, IsExcludedLeavedUser = true)]
        public string ProjectUserCode
        {
            get { return mProjectUserCode; }
            set { mProjectUserCode = value; }
        }
        /// <summary>
        /// Declares no DataLength, unlike most string fields in this class.
        /// </summary>
        private string mAcc4ProjectUserName = string.Empty;
        /// <summary>
        /// 项目负责人名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "项目负责人名称")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "")]
        public string Acc4ProjectUserName
        {
            get { return mAcc4ProjectUserName; }
            set { mAcc4ProjectUserName = value; }
        }
        /// <summary>
        /// Also feeds the focus-item title built in OnBuildUserFocusItemTilte.
        /// </summary>
        private string mTitle = string.Empty;
        /// <summary>
        /// 服务主题
        /// <para>键入获得内容为此字段内容  + “之后的服务（约见、跟踪）”</para>；
        /// <para>规格配置中可配置推荐内容</para>；
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "服务主题")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromEnumItemSpecCode = "SSM_ServiceProcess_Title")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true)]
        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }
        /// <summary>
        /// Stored and loaded as plain text, not DateTime, and never parsed in this class. Any date
        /// format it holds passes through unchanged.
        /// </summary>
        private string mExpectEndDate = string.Empty;
        /// <summary>
        /// 结束时间
        /// <para>可以是计划时间也可以是实际结束时间</para>；
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "结束时间")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string ExpectEndDate
        {
            get { return mExpectEndDate; }
            set { mExpectEndDate = value; }
        }
        /// <summary>
        /// Defaults to "跟踪", the same value as DefaultValue and the CheckConditions of every delete
        /// check here. The radio group offers "跟踪", "成功" and "失败", but the setter accepts any
        /// string.
        /// </summary>
        private string mStatus = "跟踪";
        /// <summary>
        /// 服务状态
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "服务状态")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "跟踪", DataLength = 100)]
        [EMSModelEditControl4DXRadioGroup(Columns = 5, Descriptions = new string[] { "跟踪", "成功", "失败" }, Values = new object[] { "跟踪", "成功", "失败" })]
        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
        private string mSaleOpportunityCode = string.Empty;
        /// <summary>
        /// 销售机会
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "销售机会")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SMM_SaleOpportunity")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SMM_SaleOpportunity", CheckConditions = "(Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的服务过程使用当前销售机会，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string SaleOpportunityCode
        {
            get { return mSaleOpportunityCode; }
            set { mSaleOpportunityCode = value; }
        }
        #endregion
        #region 主对象属性（外键属性和非Model基本类型属性）

        /// <summary>
        /// Not part of the table. It does not appear in the insert SQL or in AE_GetModelInstance,
        /// so it is null after loading until a caller sets it. The change-tracking and edit methods
        /// below use it only when it is non-null.
        /// </summary>
        private ServiceProcessStage mCACHED_ServiceProcessStage = null;
        public ServiceProcessStage CACHED_ServiceProcessStage
        {
            get { return mCACHED_ServiceProcessStage; }
            set { mCACHED_ServiceProcessStage = value; }
        }

        #endregion
        #region 构造方法

        /// <summary>
        /// Leaves every field at its initializer. IsNew is set by the base class, and
        /// AE_GetModelInstance sets it to false.
        /// </summary>
        public ServiceProcess() { }

        #endregion
        #region 扩展方法

        /// <summary>
        /// 构建本业务的 EPA 根节点
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds the path from the creation month and the Id, using Guid's default hyphenated
            // format, for example "/业务其他/服务过程/<yyyy-MM of Sys4CreateTime>/<Id>". Two records
            // created in the same month share a folder but never a leaf.
            return string.Format("/业务其他/服务过程/{0}/{1}", Sys4CreateTime.ToString("yyyy-MM"), Id.ToString());
        }
        /// <summary>
        /// 构建用户关注时项标题
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Example: Title "安装" and Acc4CustomerName "某客户" produce "[服务过程]安装（某客户）". With an
            // empty customer name the result ends in "（）".
            return string.Format("[{0}]{1}（{2}）", "服务过程", Title, Acc4CustomerName);
        }

        public override bool DataHasChanged()
        {
            // The base check runs first and short-circuits. The stage is only asked when the
            // process's own fields are unchanged.
            if (base.DataHasChanged()) return true;

            // With no cached stage, the result depends only on the base class.
            if (CACHED_ServiceProcessStage != null)
            {
                if (CACHED_ServiceProcessStage.DataHasChanged()) return true;
            }
            return false;
        }

        public override bool DataEditBegin()
        {
            // The stage is started before the process. If the stage refuses, the method returns
            // false and base.DataEditBegin is never called.
            if (CACHED_ServiceProcessStage != null)
            {
                if (!CACHED_ServiceProcessStage.DataEditBegin()) return false;
            }
            return base.DataEditBegin();
        }

        public override bool DataEditEnd()
        {
            // Same order as DataEditBegin: the stage ends first, and a false from it stops the
            // process's own end step.
            if (CACHED_ServiceProcessStage != null)
            {
                if (!CACHED_ServiceProcessStage.DataEditEnd()) return false;
            }
            return base.DataEditEnd();
        }

        public override bool DataEditCancel()
        {
            // Cancel follows the same stage-then-base order. A refusing stage leaves the process's
            // edit state untouched.
            if (CACHED_ServiceProcessStage != null)
            {
                if (!CACHED_ServiceProcessStage.DataEditCancel()) return false;
            }
            return base.DataEditCancel();
        }

        #endregion
        #region 公共静态方法 - 获得本对象的实例

        /// <summary>
        /// 从 DataRow 中解析出本 Model 的实例；
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static ServiceProcess AE_GetModelInstance(DataRow row)
        {
            // Every failure in the mapping below is caught, recorded and turned into a null
            // return. Callers must check for null instead of catching exceptions.
            try
            {
                ServiceProcess m = new ServiceProcess();
                // Marks the instance as already stored, so later saving is meant to treat it as an
                // existing row, not an insert.
                m.IsNew = false;

                // Parsing the Id through its string form works whether the column comes back as a
                // Guid or as text. A NULL or malformed value throws, and the method returns null.
                m.Id = new Guid(row["Id"].ToString());
                m.Code = row["Code"].ToString();
                m.Title = row["Title"].ToString();
                m.Tag = row["Tag"].ToString();
                m.Colour = row["Colour"].ToString();
                m.CustomerCode = row["CustomerCode"].ToString();
                m.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                m.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                m.LinkmanId = row["LinkmanId"].ToString();
                m.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                m.Description = row["Description"].ToString();
                m.SourceEnumItemCode = row["SourceEnumItemCode"].ToString();
                m.ChargeUserCode = row["ChargeUserCode"].ToString();
                m.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                m.ExpectEndDate = row["ExpectEndDate"].ToString();
                m.Status = row["Status"].ToString();
                // The direct casts here and below need the exact boxed type. For example, if
                // Sys4Version arrives as a boxed int, unboxing it as long throws
                // InvalidCastException. A DBNull value in any cast column fails the same way, and
                // the whole row yields null.
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (long)row["Sys4Version"];
                // Unlike the other columns, ShopCode goes through DataConvertHelper.StoneConvert
                // with 0 as the fallback argument, not through a direct cast.
                m.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                m.IsShare = (bool)row["IsShare"];
                m.IsLocked = (bool)row["IsLocked"];
                m.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                m.SaleOpportunityCode = row["SaleOpportunityCode"].ToString();
                m.Acc4LinkmanPhone = row["Acc4LinkmanPhone"].ToString();
                m.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                m.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];
                m.ExpectValue = (decimal)row["ExpectValue"];
                m.ProjectUserCode = row["ProjectUserCode"].ToString();
                m.Acc4ProjectUserName = row["Acc4ProjectUserName"].ToString();

                return m;
            }
            catch (Exception ex)
            {
                // The tag names the table and method so the recorded exception can be traced to
                // this loader.
                ExceptionHelper.RecordException(ex, "SSM_ServiceProcess.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 解析 DataTable 的数据行为本对象的实例列表；
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An untyped list for callers that still use ArrayList. It holds the same items as
                // AE_GetModelInstanceIList.
                System.Collections.ArrayList list = new System.Collections.ArrayList();

                // A null table throws at table.Rows, which the catch turns into a null return. An
                // empty table returns an empty list.
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern drops rows whose mapping returned null, so failures shrink
                    // the list without any error. For example, 5 rows where row 3 has a NULL
                    // ExpectValue give 4 items.
                    if (AE_GetModelInstance(row) is ServiceProcess item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SSM_ServiceProcess.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 解析 DataTable 的数据行为本对象的实例列表；
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<ServiceProcess> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed version of the loop above. It returns null or skips rows in the same
                // cases.
                IList<ServiceProcess> list = new List<ServiceProcess>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ServiceProcess item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SSM_ServiceProcess.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
        #region 公共实例方法 - 获得 SQL 组件的方法

        public override string AE_GetInsertSqlString()
        {
            // Lists 30 columns, and each must line up with a same-named parameter in
            // AE_GetInsertSqlParameters. A new persisted field has to be added here, there and in
            // AE_GetModelInstance, or it will not round-trip.
            return "INSERT INTO [SSM_ServiceProcess] ([Id],[Code],[Title],[Tag],[Colour],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[Description],[SourceEnumItemCode],[ChargeUserCode],[Acc4ChargeUserName],[ExpectEndDate],[Status],[Sys4CreateTime],[Sys4Version],[ShopCode],[IsShare],[IsLocked],[EPAFileRootPath],[SaleOpportunityCode],[Acc4LinkmanPhone],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion],[ExpectValue],[ProjectUserCode],[Acc4ProjectUserName]) VALUES (@Id,@Code,@Title,@Tag,@Colour,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@Description,@SourceEnumItemCode,@ChargeUserCode,@Acc4ChargeUserName,@ExpectEndDate,@Status,@Sys4CreateTime,@Sys4Version,@ShopCode,@IsShare,@IsLocked,@EPAFileRootPath,@SaleOpportunityCode,@Acc4LinkmanPhone,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion,@ExpectValue,@ProjectUserCode,@Acc4ProjectUserName)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Most values come from backing fields, many of them inherited. Sys4CreateTime and
            // Sys4Version are read through their properties instead. Each name must match an @
            // placeholder in the insert string.
            return new SqlParameter[]{
						new SqlParameter("Id",mId),
						new SqlParameter("Code",mCode),
						new SqlParameter("Title",mTitle),
						new SqlParameter("Tag",mTag),
						new SqlParameter("Colour",mColour),
						new SqlParameter("CustomerCode",mCustomerCode),
						new SqlParameter("Acc4CustomerName",mAcc4CustomerName),
						new SqlParameter("Acc4CustomerPhone",mAcc4CustomerPhone),
						new SqlParameter("LinkmanId",mLinkmanId),
						new SqlParameter("Acc4LinkmanName",mAcc4LinkmanName),
						new SqlParameter("Description",mDescription),
						new SqlParameter("SourceEnumItemCode",mSourceEnumItemCode),
						new SqlParameter("ChargeUserCode",mChargeUserCode),
						new SqlParameter("Acc4ChargeUserName",mAcc4ChargeUserName),
						new SqlParameter("ExpectEndDate",mExpectEndDate),
						new SqlParameter("Status",mStatus),
						new SqlParameter("Sys4CreateTime",Sys4CreateTime),
						new SqlParameter("Sys4Version",Sys4Version),
						new SqlParameter("ShopCode",mShopCode),
						new SqlParameter("IsShare",mIsShare),
						new SqlParameter("IsLocked",mIsLocked),
						new SqlParameter("EPAFileRootPath",mEPAFileRootPath),
						new SqlParameter("SaleOpportunityCode",mSaleOpportunityCode),
						new SqlParameter("Acc4LinkmanPhone",mAcc4LinkmanPhone),
						new SqlParameter("Sys4CreateUserCode",mSys4CreateUserCode),
						new SqlParameter("Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName),
						new SqlParameter("Sys4EditVersion",mSys4EditVersion),
						new SqlParameter("ExpectValue",mExpectValue),
						new SqlParameter("ProjectUserCode",mProjectUserCode),
						new SqlParameter("Acc4ProjectUserName",mAcc4ProjectUserName),
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString. The caller must bind
            // AE_GetPrimaryKeySqlParameters, or @PK_Id has no value.
            return string.Format("Delete From [SSM_ServiceProcess] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps the key parameter's name distinct from the insert parameter
            // named "Id".
            return new SqlParameter[]{
					new SqlParameter("PK_Id",mId),
			};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // Matches on Id alone, so each delete targets at most the one row with that Guid.
            return "[Id]=@PK_Id";
        }

        #endregion

    }
}
