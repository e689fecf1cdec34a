/*
 * Holds one HRM_User staff row as a mutable object and converts it to and from SQL Server data.
 * AE_GetModelInstance copies a DataRow into a new instance column by column, and the two DataTable
 * overloads repeat that for each row; any failure is logged and returned as null rather than
 * thrown. AE_GetInsertSqlString and AE_GetInsertSqlParameters must be used as a pair, because the
 * INSERT text names one placeholder for each parameter built from the current field values.
 * Deletion pairs AE_GetDeleteSqlString with AE_GetPrimaryKeySqlParameters in the same way, and
 * both are keyed on Id through AE_GetPrimaryKeySqlString.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace  Wellario.EMS.Models.HRM
{
	 /// <summary>
	/// 模型类User
	/// </summary>
	[Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true,IsAllowedMoreOperate= true)]//从模板数据数据库重建时强制重新初始化ID
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]//是否需要在服务器端与客户端缓存
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)", IsNeedSyncByPage = true)]//加盟同步设置 设定门店编号==100为数据总店
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]//数据同步设置
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",TableName = "HRM_User",TableDescription = "员工资料")]
    public class User : Info
    {
        #region 对象数据成员定义
		/// <summary>
		/// Most backing fields start at the value given as DefaultValue on the matching property's
		/// ModelPropertyData attribute, so changing a default means changing both places. Every
		/// string starts empty rather than null, which AE_GetInsertSqlParameters relies on when it
		/// sends the fields as parameter values.
		/// </summary>
		private string mCode=string.Empty;
	    /// <summary>
	    /// ShopCode is held as int, and AE_GetModelInstance reads it through an int conversion.
	    /// </summary>
	    private int mShopCode=0;
        private string mEducationRecord=string.Empty;
        private string mEducationSchool=string.Empty;
        private string mEmail=string.Empty;
        private string mFamilyPhone=string.Empty;
        /// <summary>
        /// IsLeave's property has IsAllowNull=false and no DefaultValue, so this bool default of
        /// false makes a new User count as not left.
        /// </summary>
        private bool mIsLeave=false;
        private bool mIsLock=false;
        private bool mIsExclude=false;
        /// <summary>
        /// LeaveDay, ConfirmationDay, SEBuyTime and YWBXBuyTime are free text rather than DateTime,
        /// so nothing here parses or range-checks them, and an empty string stands for no value.
        /// </summary>
        private string mLeaveDay=string.Empty;
       private string mMobilePhone=string.Empty;
		private string mName=string.Empty;
        private string mParentQuarterCode=string.Empty;
        private string mPostClassStyleCode=string.Empty;
	    private int mProduceUserChargeJobBillMaxNumber=0;
		private string mPassword=string.Empty;
        private string mPasswordExt=string.Empty;
        /// <summary>
        /// This literal equals Sex's DefaultValue and the first entry of its ItemValueFromStrings
        /// list; mMarriedStatus below follows the same rule, so keep each field, its DefaultValue
        /// and its picker list in step.
        /// </summary>
        private string mSex="男";
       private string mIDCardNumber=string.Empty;
        private string mSENumber=string.Empty;
        private string mSEBuyTime=string.Empty;
        private string mHeight=string.Empty;
        private string mProvince=string.Empty;
        private string mRegistedAddress=string.Empty;
        private string mHomeAddress=string.Empty;
        private string mMarriedStatus="未婚";
        private string mFamilyMemberA=string.Empty;
        private string mFamilyMemberB=string.Empty;
        private string mFamilyMemberC=string.Empty;
        private string mYWBXBuyTime=string.Empty;
	    private string mGroupEnumItemCode=string.Empty;
	    private string mAcc4GroupEnumItemName=string.Empty;
	    private string mDefaultStoreHouseEnumItemCode=string.Empty;
	    private string mDefaultCashAndBankAccountCode=string.Empty;
	    private string mDefaultCashAndBankAccountCode4Out=string.Empty;
	    private string mProduceFlowSpecCode4BSB4Produce=string.Empty;
	    private string mHigherUserCode=string.Empty;
	    private string mAcc4HigherUserName=string.Empty;
        private string mManageShopCodes=string.Empty;
	    /// <summary>
	    /// Both involvement flags start true, matching DefaultValue=true on their properties, so a
	    /// new staff member is included in both unless the flag is cleared.
	    /// </summary>
	    private bool mIsInvolvedPerCompute=true;
	    /// <summary>
	    /// Same literal as RoleCode's DefaultValue, so a new User always has a main role.
	    /// RoleCodeExt2 and RoleCodeExt3 start empty instead, because their role pickers set
	    /// IsContainEmptyRole.
	    /// </summary>
	    private string mRoleCode="10000";
        private string mRoleCodeExt2=string.Empty;
        private string mRoleCodeExt3=string.Empty;
	    private string mProduceLaneCustomSetting=string.Empty;
	    private bool mIsInvolvedInProduce=true;
	    /// <summary>
	    /// Loaded and inserted as one opaque string; nothing in this class builds it from
	    /// HigherUserCode or splits it, so whatever code writes the superior must keep the two
	    /// consistent.
	    /// </summary>
	    private string mAcc4HigherUserCodes=string.Empty;
        private string mLoanAccountCode=string.Empty;
        private string mConfirmationDay=string.Empty;
        private string mTPA_RC_UserId=string.Empty;
        private string mTPA_RC_UserName=string.Empty;
        private string mTPA_RC_UserHeadImageURL=string.Empty;
        private string mTPA_RC_UserToken=string.Empty;
	    private bool mTPA_IsSetAsNetService=false;
	    private bool mTPA_RC_IsRegister=false;
        private string mWELLARIO_RemandGZHFocus=string.Empty;
        /// <summary>
        /// EMSUID and PasswordLevel start at 0, and AE_GetModelInstance reads both with a direct
        /// int unboxing cast, so their columns must hold int values, never null.
        /// </summary>
        private int mEMSUID=0;
        private int mPasswordLevel=0;
        /// <summary>
        /// A fixed early value rather than DateTime.MinValue, so the non-null OpenRALROTOTipsTime
        /// column always gets a real date even if nothing ever sets the property.
        /// </summary>
        private DateTime mOpenRALROTOTipsTime= new System.DateTime(1970, 1, 1);
        private string mRelatedUserPieceWorkSpecCodes=string.Empty;
        private string mIASUnitCode=string.Empty;
        private string mIASUnitName=string.Empty;
        /// <summary>
        /// mBirthday and mEntranceDay have no initializer; the constructor fills both with the
        /// current time.
        /// </summary>
        private DateTime mBirthday;
        private DateTime mEntranceDay;
        #endregion 
        #region 属性
        /// <summary>
        /// Code is the key property for edit reports and is flagged
        /// IsInsertShopCodeStart_0_WhenJoin for join sync. It needs the HRM_User_UpdateAdvance
        /// purview to edit, while the other editable fields need HRM_User_Update. ToString and
        /// OnBuildEPAFileRootPath both include it.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsKeyPropertyInEditReport = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit4Code()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_UpdateAdvance")]
	    public string Code
		{
		  get { return mCode; }
		  set { mCode= value; }
		}
	    /// <summary>
	    /// Name must not be null and is shown by both ToString and OnBuildUserFocusItemTilte.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "员工姓名")]
        [ModelPropertyData(DefaultValue = "",IsAllowNull= false, DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public string Name
	    {
	      get { return mName; }
	      set { mName= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "手机号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXButtonEdit4Phone()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string MobilePhone
	    {
	      get { return mMobilePhone; }
	      set { mMobilePhone= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "电子邮箱")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXButtonEdit4EMail()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string Email
	    {
	      get { return mEmail; }
	      set { mEmail= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "住所地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string HomeAddress
	    {
	      get { return mHomeAddress; }
	      set { mHomeAddress= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "住所电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string FamilyPhone
	    {
	      get { return mFamilyPhone; }
	      set { mFamilyPhone= value; }
	    }
	    /// <summary>
	    /// The DataLength of 2 fits either picker value; adding a longer option to
	    /// ItemValueFromStrings would also need a larger DataLength.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "性别")]
        [ModelPropertyData(DefaultValue = "男",IsAllowNull = false, DataLength = 2)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromStrings = new string[]{ "男","女" })]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string Sex
	    {
	      get { return mSex; }
	      set { mSex= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "身高")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string Height
	    {
	      get { return mHeight; }
	      set { mHeight= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "学历学位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string EducationRecord
	    {
	      get { return mEducationRecord; }
	      set { mEducationRecord= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "毕业院校")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string EducationSchool
	    {
	      get { return mEducationSchool; }
	      set { mEducationSchool= value; }
	    }
	    /// <summary>
	    /// EntranceDay and Birthday are non-nullable DateTime values, unlike the text date fields.
	    /// AE_GetModelInstance unboxes them directly, so a null in either column makes the whole
	    /// row load return null.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "入职日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public DateTime EntranceDay
		{
		  get { return mEntranceDay; }
		  set { mEntranceDay= value; }
		}
	    /// <summary>
	    /// ALL_IsNotAllowEditWhenInsert is set only here and on ConfirmationDay, so these two
	    /// fields can be filled only once the record already exists.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "离职日期")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenInsert = true, IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string LeaveDay
	    {
	      get { return mLeaveDay; }
	      set { mLeaveDay= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "户口籍贯")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string Province
	    {
	      get { return mProvince; }
	      set { mProvince= value; }
	    }
	    /// <summary>
	    /// DataLength 18 caps IDCardNumber; it is kept as text, so any leading zeros survive.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "身份证号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 18)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string IDCardNumber
	    {
	      get { return mIDCardNumber; }
	      set { mIDCardNumber= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "婚姻状况")]
        [ModelPropertyData(DefaultValue = "未婚", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromStrings = new[] { "未婚","已婚" })]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string MarriedStatus
	    {
	      get { return mMarriedStatus; }
	      set { mMarriedStatus= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "家庭成员A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string FamilyMemberA
	    {
	      get { return mFamilyMemberA; }
	      set { mFamilyMemberA= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "家庭成员B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string FamilyMemberB
	    {
	      get { return mFamilyMemberB; }
	      set { mFamilyMemberB= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "家庭成员C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string FamilyMemberC
	    {
	      get { return mFamilyMemberC; }
	      set { mFamilyMemberC= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "出生日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public DateTime Birthday
		{
		  get { return mBirthday; }
		  set { mBirthday= value; }
		}
	    [ModelPropertyCommon(ChinaName = "户籍地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string RegistedAddress
	    {
	      get { return mRegistedAddress; }
	      set { mRegistedAddress= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "社保号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string SENumber
	    {
	      get { return mSENumber; }
	      set { mSENumber= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "社保购买时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string SEBuyTime
	    {
	      get { return mSEBuyTime; }
	      set { mSEBuyTime= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "购买意外保险时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string YWBXBuyTime
	    {
	      get { return mYWBXBuyTime; }
	      set { mYWBXBuyTime= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "转正日期")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenInsert = true, IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string ConfirmationDay
	    {
	      get { return mConfirmationDay; }
	      set { mConfirmationDay= value; }
	    }
	    /// <summary>
	    /// DefaultValue is 0. The FAM_Account delete checks on the two default account properties
	    /// compare [HRM_User].[ShopCode] against the referenced row, so this value also scopes
	    /// those checks.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "所属门店")]
        [ModelPropertyData(DefaultValue=0)]
        [EMSModelEditControl4YTCmbShops()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public int ShopCode
		{
		  get { return mShopCode; }
		  set { mShopCode= value; }
		}
	    /// <summary>
	    /// All three role properties register a delete check against GSS_Role limited by
	    /// [IsLeave]='0', so only staff not marked as left block deleting a role. The three differ
	    /// in their default, in whether the picker offers an empty role, and in the
	    /// Client_IsCanShowWhenHasVersions list that decides when the client shows them.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "主要角色")]
        [ModelPropertyData(DefaultValue = "10000", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_Role")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_Role", CheckConditions = "[IsLeave]='0'", Reason4NotAllowedDelete = "尚有用户的“主要角色”属于当前角色，不可删除。")]
        [EMSModelEditControl4YTCmbRoles()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update", Client_IsCanShowWhenHasVersions= "1-*;3-*;5-*;V-*")]
        public string RoleCode
	    {
	      get { return mRoleCode; }
	      set { mRoleCode= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "第二角色")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_Role")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_Role", CheckConditions = "[IsLeave]='0'", Reason4NotAllowedDelete = "尚有用户的“第二角色”属于当前角色，不可删除。")]
        [EMSModelEditControl4YTCmbRoles(IsContainEmptyRole = true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update", Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string RoleCodeExt2
	    {
	      get { return mRoleCodeExt2; }
	      set { mRoleCodeExt2= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "第三角色")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_Role")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_Role", CheckConditions = "[IsLeave]='0'", Reason4NotAllowedDelete = "尚有用户的“第三角色”属于当前角色，不可删除。")]
        [EMSModelEditControl4YTCmbRoles(IsContainEmptyRole = true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update", Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string RoleCodeExt3
	    {
	      get { return mRoleCodeExt3; }
	      set { mRoleCodeExt3= value; }
	    }
	    /// <summary>
	    /// ParentQuarterCode must not be null and is picked from the OrganizationStructures bilayer
	    /// entries. It and PostClassStyleCode both reference BDC_BilayerSub, each with its own
	    /// delete check limited to staff not marked as left.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "部门岗位")]
        [ModelPropertyData(DefaultValue = "",IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = " [IsLeave]='0' ", Reason4NotAllowedDelete = "尚有用户资料引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbBilayers(SpecCode = "OrganizationStructures")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string ParentQuarterCode
	    {
	      get { return mParentQuarterCode; }
	      set { mParentQuarterCode= value; }
	    }
	    /// <summary>
	    /// The picker names Acc4HigherUserName as its companion name property. It offers only users
	    /// of the current shop, hides users who have left but still lists locked ones, and allows
	    /// an empty choice for no superior. The delete check blocks removing a user who is still
	    /// the superior of someone not marked as left.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "所属上级编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = " [IsLeave]='0' ", Reason4NotAllowedDelete = "尚有用户以当前用户为“上级用户”，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = false, Extend_PropertyName_UserName = "Acc4HigherUserName", IsOnlyCurrentShop = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-3;5-5;5-7;V-7", IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string HigherUserCode
	    {
	      get { return mHigherUserCode; }
	      set { mHigherUserCode= value; }
	    }
	    /// <summary>
	    /// Has no reference or edit attributes. It is stored as its own column beside
	    /// HigherUserCode, so both must be written together for the code and the name to agree.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "所属上级名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4HigherUserName
	    {
	      get { return mAcc4HigherUserName; }
	      set { mAcc4HigherUserName= value; }
	    }
	    /// <summary>
	    /// GroupEnumItemCode and Acc4GroupEnumItemName are a code/name pair like the superior
	    /// fields; only the code carries reference-update and delete-check attributes against
	    /// BDC_EnumItem.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "生产班组编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = " [IsLeave]='0' ", Reason4NotAllowedDelete = "尚有用户资料使用此配置数据，不可删除。")]
        public string GroupEnumItemCode
	    {
	      get { return mGroupEnumItemCode; }
	      set { mGroupEnumItemCode= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "生产班组名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4GroupEnumItemName
	    {
	      get { return mAcc4GroupEnumItemName; }
	      set { mAcc4GroupEnumItemName= value; }
	    }
	    /// <summary>
	    /// The delete check blocks removing an INM_MaterialStoreHouseSpec row while any staff
	    /// member not marked as left still uses it here. Join sync treats this code like Code and
	    /// HigherUserCode.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "生产仓库")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = " [IsLeave]='0' ", Reason4NotAllowedDelete = "当前仓库尚作为部分员工的默认仓库，不可删除。")]
        public string DefaultStoreHouseEnumItemCode
	    {
	      get { return mDefaultStoreHouseEnumItemCode; }
	      set { mDefaultStoreHouseEnumItemCode= value; }
	    }
	    /// <summary>
	    /// Both default account codes check against FAM_Account with an extra condition tying
	    /// [HRM_User].[ShopCode] to the referenced row's ShopCode through the
	    /// #[RefTableName.ShopCode]# token, so a shop's account blocks deletion only through staff
	    /// of that same shop.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "默认入账科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = " [IsLeave]='0' and [HRM_User].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "当前科目尚作为部分员工的默认入账科目，不可删除。")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string DefaultCashAndBankAccountCode
	    {
	      get { return mDefaultCashAndBankAccountCode; }
	      set { mDefaultCashAndBankAccountCode= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "默认出账科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = " [IsLeave]='0' and [HRM_User].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "当前科目尚作为部分员工的默认出账科目，不可删除。")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string DefaultCashAndBankAccountCode4Out
	    {
	      get { return mDefaultCashAndBankAccountCode4Out; }
	      set { mDefaultCashAndBankAccountCode4Out= value; }
	    }
	    /// <summary>
	    /// No reference attributes and a DataLength of 200, so the code is stored as given without
	    /// any link check.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "生产大屏看板监视流程")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string ProduceFlowSpecCode4BSB4Produce
	    {
	      get { return mProduceFlowSpecCode4BSB4Produce; }
	      set { mProduceFlowSpecCode4BSB4Produce= value; }
	    }
	    /// <summary>
	    /// Picked from FAM_IndependentAccounting enum items with an empty option. It is shown only
	    /// when the client version matches and Client_IsCanShowWhenEnableIAS holds. IASUnitName
	    /// below is its stored name counterpart.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
	    {
	      get { return mIASUnitCode; }
	      set { mIASUnitCode= value; }
	    }
	    /// <summary>
	    /// Plain text of up to 100 characters; no picker, so its format is not checked here.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "泳道设置")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string ProduceLaneCustomSetting
	    {
	      get { return mProduceLaneCustomSetting; }
	      set { mProduceLaneCustomSetting= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "参与人均计算")]
        [ModelPropertyData(DefaultValue=true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public bool IsInvolvedPerCompute
		{
		  get { return mIsInvolvedPerCompute; }
		  set { mIsInvolvedPerCompute= value; }
		}
	    [ModelPropertyCommon(ChinaName = "参与生产")]
        [ModelPropertyData(DefaultValue=true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public bool IsInvolvedInProduce
		{
		  get { return mIsInvolvedInProduce; }
		  set { mIsInvolvedInProduce= value; }
		}
	    /// <summary>
	    /// Has no DataLength, and its reference update to GSS_Shop is flagged IsUpdateByLIKE.
	    /// Acc4HigherUserCodes has the same flag against HRM_User and also lacks a DataLength.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "监管门店")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_Shop", IsUpdateByLIKE = true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string ManageShopCodes
	    {
	      get { return mManageShopCodes; }
	      set { mManageShopCodes= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "岗位等级")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = "[IsLeave]='0'", Reason4NotAllowedDelete = "尚有部分用户引用当前配置数据，不可删除。")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
        public string PostClassStyleCode
	    {
	      get { return mPostClassStyleCode; }
	      set { mPostClassStyleCode= value; }
	    }
	    /// <summary>
	    /// Defaults to 0 and is read back by a direct int cast, so its column must be int and never
	    /// null.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "作为生产角色所负责的非完工订单的最大数量")]
        [ModelPropertyData(DefaultValue=0)]
	    [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "HRM_User_Update")]
	    public int ProduceUserChargeJobBillMaxNumber
		{
		  get { return mProduceUserChargeJobBillMaxNumber; }
		  set { mProduceUserChargeJobBillMaxNumber= value; }
		}
	    /// <summary>
	    /// DataLength 500, larger than the usual 100, and no reference attributes; the text is
	    /// stored as given.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "计件绩效职责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string RelatedUserPieceWorkSpecCodes
	    {
	      get { return mRelatedUserPieceWorkSpecCodes; }
	      set { mRelatedUserPieceWorkSpecCodes= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
	    {
	      get { return mIASUnitName; }
	      set { mIASUnitName= value; }
	    }
	    /// <summary>
	    /// Password and PasswordExt have no edit-control attributes, unlike the profile fields
	    /// above, and pass through load and insert unchanged.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "密码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Password
	    {
	      get { return mPassword; }
	      set { mPassword= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "密码扩展")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PasswordExt
	    {
	      get { return mPasswordExt; }
	      set { mPasswordExt= value; }
	    }
	    /// <summary>
	    /// IsLock defaults to false. IsLeave, next, is the column tested as [IsLeave]='0' in every
	    /// delete-check condition in this class.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "是否锁定")]
        [ModelPropertyData(DefaultValue=false)]
        public bool IsLock
	    {
	      get { return mIsLock; }
	      set { mIsLock= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "是否离职")]
        [ModelPropertyData(IsAllowNull=false)]
        public bool IsLeave
	    {
	      get { return mIsLeave; }
	      set { mIsLeave= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "不列入员工缓存")]
        [ModelPropertyData(DefaultValue=false)]
        public bool IsExclude
	    {
	      get { return mIsExclude; }
	      set { mIsExclude= value; }
	    }
	    /// <summary>
	    /// Its delete check against HRM_User also blocks removing a user who is still somewhere in
	    /// another user's superior path. For join sync it uses IsSpecialDeal4MultiUserCodes rather
	    /// than the IsInsertShopCodeStart_0_WhenJoin flag on HigherUserCode.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "上级用户路径")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User", IsUpdateByLIKE = true)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsLeave]='0'", Reason4NotAllowedDelete = "当前用户目前仍是部分用户的上级用户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true)]
        public string Acc4HigherUserCodes
	    {
	      get { return mAcc4HigherUserCodes; }
	      set { mAcc4HigherUserCodes= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "借款科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string LoanAccountCode
	    {
	      get { return mLoanAccountCode; }
	      set { mLoanAccountCode= value; }
	    }
	    /// <summary>
	    /// The TPA_RC_ text fields have DataLengths of 64, 128, 1024 and 256 and no edit
	    /// attributes, so only code, not the edit form, sets them.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "第三方融信云UserId")]
        [ModelPropertyData(DefaultValue = "", DataLength = 64)]
        public string TPA_RC_UserId
	    {
	      get { return mTPA_RC_UserId; }
	      set { mTPA_RC_UserId= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "第三方融信云UserName")]
        [ModelPropertyData(DefaultValue = "", DataLength = 128)]
        public string TPA_RC_UserName
	    {
	      get { return mTPA_RC_UserName; }
	      set { mTPA_RC_UserName= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "第三方融信云UserHeadImageURL")]
        [ModelPropertyData(DefaultValue = "", DataLength = 1024)]
        public string TPA_RC_UserHeadImageURL
	    {
	      get { return mTPA_RC_UserHeadImageURL; }
	      set { mTPA_RC_UserHeadImageURL= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "第三方融信云UserToken")]
        [ModelPropertyData(DefaultValue = "", DataLength = 256)]
        public string TPA_RC_UserToken
	    {
	      get { return mTPA_RC_UserToken; }
	      set { mTPA_RC_UserToken= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "是否是网络客服")]
        [ModelPropertyData(DefaultValue=false)]
        public bool TPA_IsSetAsNetService
	    {
	      get { return mTPA_IsSetAsNetService; }
	      set { mTPA_IsSetAsNetService= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "是否注册了融云")]
        [ModelPropertyData(DefaultValue=false)]
        public bool TPA_RC_IsRegister
	    {
	      get { return mTPA_RC_IsRegister; }
	      set { mTPA_RC_IsRegister= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "星河相关（提醒关注公众号）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string WELLARIO_RemandGZHFocus
	    {
	      get { return mWELLARIO_RemandGZHFocus; }
	      set { mWELLARIO_RemandGZHFocus= value; }
	    }
	    /// <summary>
	    /// Defaults to 0; AE_GetModelInstance unboxes it as int.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "NBS中存储的用户编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public int EMSUID
	    {
	      get { return mEMSUID; }
	      set { mEMSUID= value; }
	    }
	    [ModelPropertyCommon(ChinaName = "密码强度级别")]
        [ModelPropertyData(DefaultValue = 0)]
        public int PasswordLevel
	    {
	      get { return mPasswordLevel; }
	      set { mPasswordLevel= value; }
	    }
	    /// <summary>
	    /// Non-nullable; the field initializer supplies a fixed value, so insert never sends an
	    /// unset date.
	    /// </summary>
	    [ModelPropertyCommon(ChinaName = "开通星河移动提醒时间")]
        [ModelPropertyData(IsAllowNull=false)]
        public DateTime OpenRALROTOTipsTime
	    {
	      get { return mOpenRALROTOTipsTime; }
	      set { mOpenRALROTOTipsTime= value; }
	    }
	    #endregion
        #region 构造函数
        /// <summary>
        /// 类构造函数
        /// </summary>
        public User()
        {
            // Sets both to the current local time so a new record never carries DateTime.MinValue
            // into the non-null EntranceDay and Birthday columns. AE_GetModelInstance overwrites
            // both from the row.
            this.mBirthday = System.DateTime.Now;
            this.mEntranceDay = System.DateTime.Now;
        }
        #endregion 
        #region 重载方法

        /// <summary>
        /// 重载ToString()方法，用于显示当前对象
        /// </summary>
        /// <returns>返回主要的用于前台显示的字符串</returns>
        public override string ToString()
        {
            // Example: Code "1001" and Name "Test" give "1001/Test"; an empty Code still gives
            // "/Test".
            return Code + "/" + Name;
        }

        /// <summary>
        /// 创建EPA附件上传根目录
        /// </summary>
        /// <returns>返回附件上传的根目录</returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Example: Code "1001" gives "/业务资料/员工/1001-" followed by Id in Guid's default
            // hyphenated form. Adding Id keeps the path distinct even if two users share a Code.
            return string.Format("/业务资料/员工/{0}-{1}", this.Code, this.Id.ToString());
        }
        /// <summary>
        /// 创建用户关注事项标题文字
        /// </summary>
        /// <returns>返回用户关注事项标题文字</returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Always the fixed bracketed prefix followed by Name; an empty Name leaves only the
            // prefix.
            return string.Format("[{0}]{1}", "员工", this.Name);
        }

        #endregion 重载方法

        /// <summary>
        /// 员工列表的排序: 在职的在前, 锁定的其次, 离职的最后; 同一状态按编号
        /// </summary>
        public class UserIMComparer : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                User a = (User)x, b = (User)y;
                int byStatus = Status(a).CompareTo(Status(b));
                return byStatus != 0 ? byStatus : string.CompareOrdinal(a.Code, b.Code);
            }

            static int Status(User u)
            {
                return u.IsLeave ? 2 : u.IsLock ? 1 : 0;
            }
        }
        #region 数据库操作
        #region 对象实例化
        /// <summary>
        /// 根据记录数据行实例化具有属性的对象
        /// </summary>
        /// <param name="row">记录数据行</param>
        /// <returns>和记录数据行对应的具属性的类型对象</returns>
        public static User AE_GetModelInstance(DataRow row)
        {
            // One try block covers the whole mapping, so a missing column, a DBNull in a cast, or
            // a malformed Id all end in the catch and a null result rather than a partly filled
            // object.
            try
            {
                User instance = new User();
                // Marks the instance as an existing row before any field is copied.
                instance.IsNew = false;
				// Parsed from the column's text, so it works for a uniqueidentifier or a string in
				// Guid format. A DBNull gives an empty string, which makes the Guid constructor
				// throw.
				instance.Id = new Guid(row["Id"].ToString());
				// String columns go through ToString, so a DBNull becomes an empty string instead
				// of failing.
				instance.Code=row["Code"].ToString();
				instance.Name=row["Name"].ToString();
				instance.Password=row["Password"].ToString();
				instance.PasswordExt=row["PasswordExt"].ToString();
				instance.Sex=row["Sex"].ToString();
				// Direct unboxing cast: a DBNull or any type other than DateTime throws
				// InvalidCastException, and the row load returns null.
				instance.EntranceDay=(System.DateTime)(row["EntranceDay"]);
				instance.MobilePhone=row["MobilePhone"].ToString();
				instance.FamilyPhone=row["FamilyPhone"].ToString();
				instance.Email=row["Email"].ToString();
				instance.Birthday=(System.DateTime)(row["Birthday"]);
				instance.EducationRecord=row["EducationRecord"].ToString();
				instance.EducationSchool=row["EducationSchool"].ToString();
				instance.ParentQuarterCode=row["ParentQuarterCode"].ToString();
				instance.PostClassStyleCode=row["PostClassStyleCode"].ToString();
				// Remark, Description, the Sys4 members and EPAFileRootPath are not declared in
				// this class; they are filled here the same way as the declared fields.
				instance.Remark=row["Remark"].ToString();
				instance.LeaveDay=row["LeaveDay"].ToString();
				instance.IsLock=(bool)(row["IsLock"]);
				instance.IsLeave=(bool)(row["IsLeave"]);
				instance.Description=row["Description"].ToString();
				instance.IDCardNumber=row["IDCardNumber"].ToString();
				instance.SENumber=row["SENumber"].ToString();
				instance.SEBuyTime=row["SEBuyTime"].ToString();
				instance.Height=row["Height"].ToString();
				instance.Province=row["Province"].ToString();
				instance.RegistedAddress=row["RegistedAddress"].ToString();
				instance.HomeAddress=row["HomeAddress"].ToString();
				instance.MarriedStatus=row["MarriedStatus"].ToString();
				instance.FamilyMemberA=row["FamilyMemberA"].ToString();
				instance.FamilyMemberB=row["FamilyMemberB"].ToString();
				instance.FamilyMemberC=row["FamilyMemberC"].ToString();
				instance.YWBXBuyTime=row["YWBXBuyTime"].ToString();
				instance.Sys4CreateTime=(System.DateTime)(row["Sys4CreateTime"]);
				// Unboxing needs the exact type, so the column must be bigint; an int column would
				// throw here even though its value fits in a long.
				instance.Sys4Version=(long)(row["Sys4Version"]);
				// Converted to int with 0 as the fallback argument.
				instance.ShopCode=DataConvertHelper.StoneConvert<int>(row["ShopCode"],0);
				instance.GroupEnumItemCode=row["GroupEnumItemCode"].ToString();
				instance.Acc4GroupEnumItemName=row["Acc4GroupEnumItemName"].ToString();
				instance.DefaultStoreHouseEnumItemCode=row["DefaultStoreHouseEnumItemCode"].ToString();
				instance.DefaultCashAndBankAccountCode=row["DefaultCashAndBankAccountCode"].ToString();
				instance.HigherUserCode=row["HigherUserCode"].ToString();
				instance.Acc4HigherUserName=row["Acc4HigherUserName"].ToString();
				instance.Acc4HigherUserCodes=row["Acc4HigherUserCodes"].ToString();
				instance.EPAFileRootPath=row["EPAFileRootPath"].ToString();
				instance.ManageShopCodes=row["ManageShopCodes"].ToString();
				instance.IsInvolvedPerCompute=(bool)(row["IsInvolvedPerCompute"]);
				instance.RoleCode=row["RoleCode"].ToString();
				instance.RoleCodeExt2=row["RoleCodeExt2"].ToString();
				instance.RoleCodeExt3=row["RoleCodeExt3"].ToString();
				instance.ProduceLaneCustomSetting=row["ProduceLaneCustomSetting"].ToString();
				instance.IsInvolvedInProduce=(bool)(row["IsInvolvedInProduce"]);
				instance.LoanAccountCode=row["LoanAccountCode"].ToString();
				instance.ConfirmationDay=row["ConfirmationDay"].ToString();
				instance.TPA_RC_UserId=row["TPA_RC_UserId"].ToString();
				instance.TPA_RC_UserName=row["TPA_RC_UserName"].ToString();
				instance.TPA_RC_UserHeadImageURL=row["TPA_RC_UserHeadImageURL"].ToString();
				instance.TPA_RC_UserToken=row["TPA_RC_UserToken"].ToString();
				instance.WELLARIO_RemandGZHFocus=row["WELLARIO_RemandGZHFocus"].ToString();
				instance.TPA_IsSetAsNetService=(bool)(row["TPA_IsSetAsNetService"]);
				// These int casts need int columns holding a value; a smallint column or a DBNull
				// throws and the row load returns null.
				instance.EMSUID=(int)(row["EMSUID"]);
				instance.PasswordLevel=(int)(row["PasswordLevel"]);
				instance.TPA_RC_IsRegister=(bool)(row["TPA_RC_IsRegister"]);
				instance.Sys4EditVersion=(int)(row["Sys4EditVersion"]);
				instance.OpenRALROTOTipsTime=(System.DateTime)(row["OpenRALROTOTipsTime"]);
				instance.DefaultCashAndBankAccountCode4Out=row["DefaultCashAndBankAccountCode4Out"].ToString();
				instance.ProduceFlowSpecCode4BSB4Produce=row["ProduceFlowSpecCode4BSB4Produce"].ToString();
				instance.RelatedUserPieceWorkSpecCodes=row["RelatedUserPieceWorkSpecCodes"].ToString();
				instance.ProduceUserChargeJobBillMaxNumber=(int)(row["ProduceUserChargeJobBillMaxNumber"]);
				instance.IASUnitCode=row["IASUnitCode"].ToString();
				instance.IASUnitName=row["IASUnitName"].ToString();
				instance.IsExclude=(bool)(row["IsExclude"]);
                // At this point all 70 columns that AE_GetInsertSqlString writes have been read,
                // so load and insert cover the same set.
                return instance;
			}
			catch(Exception ex)
			{
                // Logs under this tag and returns null, so every caller must check the result for
                // null.
                ExceptionHelper.RecordException(ex,"HRM_User.AE_GetModelInstance");
				return null;
			}
		}

        /// <summary>
        /// 根据记录数据行集合实例化具有属性的对象集合
        /// </summary>
        /// <param name="table">记录数据行集合</param>
        /// <returns>和记录数据行集合对应的具属性的对象集合</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Each element comes from the row overload, which returns null instead of
                // throwing; a row that gives null is left out of the list. A null
                // table throws on table.Rows, which is caught and returns null.
                System.Collections.ArrayList modelList = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is User item) modelList.Add(item);
                }
                return modelList;
			}
			catch(Exception ex)
			{
                ExceptionHelper.RecordException(ex,"HRM_User.AE_GetModelInstance(DataTable table)");
                return null;
			}
        }

        /// <summary>
        /// 根据记录数据行集合实例化具有属性的对象强类型集合
        /// </summary>
        /// <param name="table">记录数据行集合</param>
        /// <returns>和记录数据行集合对应的具属性的对象强类型集合</returns>
        public static System.Collections.Generic.IList<User> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same per-row rules as the ArrayList overload: one entry per readable row, none
                // for any row that failed to load, and null overall only if enumerating the table
                // itself throws.
                System.Collections.Generic.IList<User> modelList = new System.Collections.Generic.List<User>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is User item) modelList.Add(item);
                }
                return modelList;
			}
			catch(Exception ex)
			{
                ExceptionHelper.RecordException(ex,"HRM_User.AE_GetModelInstanceIList");
                return null;
			}
        }
        #endregion

        #region 处理SQL添加相关

        /// <summary>
        /// 获取插入记录的SQL语句
        /// </summary>
        /// <returns>插入记录的SQL字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // The 70 column names and the 70 placeholders are in the same order, and each
            // placeholder has its column's name. Adding a column means changing the field, the
            // property, AE_GetModelInstance, this string and AE_GetInsertSqlParameters together.
            return "INSERT INTO [HRM_User] ([Id],[Code],[Name],[Password],[PasswordExt],[Sex],[EntranceDay],[MobilePhone],[FamilyPhone],[Email],[Birthday],[EducationRecord],[EducationSchool],[ParentQuarterCode],[PostClassStyleCode],[Remark],[LeaveDay],[IsLock],[IsLeave],[Description],[IDCardNumber],[SENumber],[SEBuyTime],[Height],[Province],[RegistedAddress],[HomeAddress],[MarriedStatus],[FamilyMemberA],[FamilyMemberB],[FamilyMemberC],[YWBXBuyTime],[Sys4CreateTime],[Sys4Version],[ShopCode],[GroupEnumItemCode],[Acc4GroupEnumItemName],[DefaultStoreHouseEnumItemCode],[DefaultCashAndBankAccountCode],[HigherUserCode],[Acc4HigherUserName],[Acc4HigherUserCodes],[EPAFileRootPath],[ManageShopCodes],[IsInvolvedPerCompute],[RoleCode],[RoleCodeExt2],[RoleCodeExt3],[ProduceLaneCustomSetting],[IsInvolvedInProduce],[LoanAccountCode],[ConfirmationDay],[TPA_RC_UserId],[TPA_RC_UserName],[TPA_RC_UserHeadImageURL],[TPA_RC_UserToken],[WELLARIO_RemandGZHFocus],[TPA_IsSetAsNetService],[EMSUID],[PasswordLevel],[TPA_RC_IsRegister],[Sys4EditVersion],[OpenRALROTOTipsTime],[DefaultCashAndBankAccountCode4Out],[ProduceFlowSpecCode4BSB4Produce],[RelatedUserPieceWorkSpecCodes],[ProduceUserChargeJobBillMaxNumber],[IASUnitCode],[IASUnitName],[IsExclude]) VALUES (@Id,@Code,@Name,@Password,@PasswordExt,@Sex,@EntranceDay,@MobilePhone,@FamilyPhone,@Email,@Birthday,@EducationRecord,@EducationSchool,@ParentQuarterCode,@PostClassStyleCode,@Remark,@LeaveDay,@IsLock,@IsLeave,@Description,@IDCardNumber,@SENumber,@SEBuyTime,@Height,@Province,@RegistedAddress,@HomeAddress,@MarriedStatus,@FamilyMemberA,@FamilyMemberB,@FamilyMemberC,@YWBXBuyTime,@Sys4CreateTime,@Sys4Version,@ShopCode,@GroupEnumItemCode,@Acc4GroupEnumItemName,@DefaultStoreHouseEnumItemCode,@DefaultCashAndBankAccountCode,@HigherUserCode,@Acc4HigherUserName,@Acc4HigherUserCodes,@EPAFileRootPath,@ManageShopCodes,@IsInvolvedPerCompute,@RoleCode,@RoleCodeExt2,@RoleCodeExt3,@ProduceLaneCustomSetting,@IsInvolvedInProduce,@LoanAccountCode,@ConfirmationDay,@TPA_RC_UserId,@TPA_RC_UserName,@TPA_RC_UserHeadImageURL,@TPA_RC_UserToken,@WELLARIO_RemandGZHFocus,@TPA_IsSetAsNetService,@EMSUID,@PasswordLevel,@TPA_RC_IsRegister,@Sys4EditVersion,@OpenRALROTOTipsTime,@DefaultCashAndBankAccountCode4Out,@ProduceFlowSpecCode4BSB4Produce,@RelatedUserPieceWorkSpecCodes,@ProduceUserChargeJobBillMaxNumber,@IASUnitCode,@IASUnitName,@IsExclude)";
        }

        /// <summary>
        /// 获取插入记录的SqlParameter参数数组
        /// </summary>
        /// <returns>插入记录的SQL参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names leave out the @ and otherwise equal the placeholders. Values come
            // straight from the fields, with the Sys4 values read through properties, and
            // SqlClient infers bit for bool and datetime for DateTime. A null string field would
            // give a null Value, which SqlClient treats as not supplied, so the strings must stay
            // non-null.
            return new SqlParameter[] { 
                    new SqlParameter("Id",mId),
                    new SqlParameter("Code",mCode),
                    new SqlParameter("Name",mName),
                    new SqlParameter("Password",mPassword),
                    new SqlParameter("PasswordExt",mPasswordExt),
                    new SqlParameter("Sex",mSex),
                    new SqlParameter("EntranceDay",mEntranceDay),
                    new SqlParameter("MobilePhone",mMobilePhone),
                    new SqlParameter("FamilyPhone",mFamilyPhone),
                    new SqlParameter("Email",mEmail),
                    new SqlParameter("Birthday",mBirthday),
                    new SqlParameter("EducationRecord",mEducationRecord),
                    new SqlParameter("EducationSchool",mEducationSchool),
                    new SqlParameter("ParentQuarterCode",mParentQuarterCode),
                    new SqlParameter("PostClassStyleCode",mPostClassStyleCode),
                    new SqlParameter("Remark",mRemark),
                    new SqlParameter("LeaveDay",mLeaveDay),
                    new SqlParameter("IsLock",mIsLock),
                    new SqlParameter("IsLeave",mIsLeave),
                    new SqlParameter("Description",mDescription),
                    new SqlParameter("IDCardNumber",mIDCardNumber),
                    new SqlParameter("SENumber",mSENumber),
                    new SqlParameter("SEBuyTime",mSEBuyTime),
                    new SqlParameter("Height",mHeight),
                    new SqlParameter("Province",mProvince),
                    new SqlParameter("RegistedAddress",mRegistedAddress),
                    new SqlParameter("HomeAddress",mHomeAddress),
                    new SqlParameter("MarriedStatus",mMarriedStatus),
                    new SqlParameter("FamilyMemberA",mFamilyMemberA),
                    new SqlParameter("FamilyMemberB",mFamilyMemberB),
                    new SqlParameter("FamilyMemberC",mFamilyMemberC),
                    new SqlParameter("YWBXBuyTime",mYWBXBuyTime),
                    new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
                    new SqlParameter("Sys4Version",this.Sys4Version),
                    new SqlParameter("ShopCode",mShopCode),
                    new SqlParameter("GroupEnumItemCode",mGroupEnumItemCode),
                    new SqlParameter("Acc4GroupEnumItemName",mAcc4GroupEnumItemName),
                    new SqlParameter("DefaultStoreHouseEnumItemCode",mDefaultStoreHouseEnumItemCode),
                    new SqlParameter("DefaultCashAndBankAccountCode",mDefaultCashAndBankAccountCode),
                    new SqlParameter("HigherUserCode",mHigherUserCode),
                    new SqlParameter("Acc4HigherUserName",mAcc4HigherUserName),
                    new SqlParameter("Acc4HigherUserCodes",mAcc4HigherUserCodes),
                    new SqlParameter("EPAFileRootPath",mEPAFileRootPath),
                    new SqlParameter("ManageShopCodes",mManageShopCodes),
                    new SqlParameter("IsInvolvedPerCompute",mIsInvolvedPerCompute),
                    new SqlParameter("RoleCode",mRoleCode),
                    new SqlParameter("RoleCodeExt2",mRoleCodeExt2),
                    new SqlParameter("RoleCodeExt3",mRoleCodeExt3),
                    new SqlParameter("ProduceLaneCustomSetting",mProduceLaneCustomSetting),
                    new SqlParameter("IsInvolvedInProduce",mIsInvolvedInProduce),
                    new SqlParameter("LoanAccountCode",mLoanAccountCode),
                    new SqlParameter("ConfirmationDay",mConfirmationDay),
                    new SqlParameter("TPA_RC_UserId",mTPA_RC_UserId),
                    new SqlParameter("TPA_RC_UserName",mTPA_RC_UserName),
                    new SqlParameter("TPA_RC_UserHeadImageURL",mTPA_RC_UserHeadImageURL),
                    new SqlParameter("TPA_RC_UserToken",mTPA_RC_UserToken),
                    new SqlParameter("WELLARIO_RemandGZHFocus",mWELLARIO_RemandGZHFocus),
                    new SqlParameter("TPA_IsSetAsNetService",mTPA_IsSetAsNetService),
                    new SqlParameter("EMSUID",mEMSUID),
                    new SqlParameter("PasswordLevel",mPasswordLevel),
                    new SqlParameter("TPA_RC_IsRegister",mTPA_RC_IsRegister),
                    new SqlParameter("Sys4EditVersion",this.Sys4EditVersion),
                    new SqlParameter("OpenRALROTOTipsTime",mOpenRALROTOTipsTime),
                    new SqlParameter("DefaultCashAndBankAccountCode4Out",mDefaultCashAndBankAccountCode4Out),
                    new SqlParameter("ProduceFlowSpecCode4BSB4Produce",mProduceFlowSpecCode4BSB4Produce),
                    new SqlParameter("RelatedUserPieceWorkSpecCodes",mRelatedUserPieceWorkSpecCodes),
                    new SqlParameter("ProduceUserChargeJobBillMaxNumber",mProduceUserChargeJobBillMaxNumber),
                    new SqlParameter("IASUnitCode",mIASUnitCode),
                    new SqlParameter("IASUnitName",mIASUnitName),
                    new SqlParameter("IsExclude",mIsExclude)
            };
        }

        #endregion

        #region 处理SQL删除相关
        /// <summary>
        /// 获取删除记录的SQL语句
        /// </summary>
        /// <returns>删除记录的SQL字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Yields "Delete From [HRM_User] Where [Id]=@PK_Id"; it runs only with the parameters
            // from AE_GetPrimaryKeySqlParameters.
            return "Delete From [HRM_User] Where " + AE_GetPrimaryKeySqlString();
        }
        /// <summary>
        /// 获取主键相关的SqlParameter参数数组
        /// </summary>
        /// <returns>删除记录的SQL参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id rather than Id so it matches the placeholder in
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[] { 
                    new SqlParameter("PK_Id",mId)};
        }
        /// <summary>
        /// 获取主键关联的SqlParameters数组
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // AE_GetDeleteSqlString builds on this condition, so renaming the placeholder means
            // renaming the parameter in AE_GetPrimaryKeySqlParameters as well.
            return "[Id]=@PK_Id" ;
        }
        #endregion 

        #endregion 
    }
}
