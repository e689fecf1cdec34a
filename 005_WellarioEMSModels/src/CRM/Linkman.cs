/*
 * Maps one contact row of the CRM_Linkman table to an object and back. The static
 * AE_GetModelInstance overloads build instances from a DataRow or a DataTable, and the AE_ methods
 * supply the INSERT text, the primary-key DELETE text and the SqlParameter arrays that go with
 * them. Properties are plain get/set over private fields, while attributes on the class and
 * properties carry lengths, defaults, edit controls, the CRM_Linkman_Update purview and reference
 * checks against CRM_Customer, HRM_User and BDC_EnumItem. The class-level sync attributes push to
 * sharing only rows whose CustomerCode belongs to a customer with IsShare = 1 or ICCardNumbers >
 * 0. Id, IsNew, Description, Remark, EPAFileRootPath and the Sys4 values are not declared here and
 * come from Info.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.CRM
{
#region 联络人员
    /// <summary>
    /// 联络人员（CRM_Linkman）
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(
            IsMustPushToShare = true,
            PushToShareExtendConditions = "([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))",
            IsNeedSyncByPage = true
        )]
    [EMSModelClassSyncWhenRun(
            IsMustPushToShare = true,
            PushToShareExtendConditions = "([CustomerCode] In (Select [Code] From [CRM_Customer] Where ([IsShare] = 1 Or [ICCardNumbers] > 0 )))"
        )]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Linkman", TableDescription = "联络人员")]
    public class Linkman : Info
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Linkman()
        {
            // The establishment date starts at the local time the object is created, so a new
            // contact that is never edited is saved with that timestamp; the loader replaces it
            // with the stored value.
            mFunDate = System.DateTime.Now;
            // Keeps the link reference at Guid.Empty, the same value the field initializer gives,
            // so a new contact has no linked parent until one is assigned.
            mRefLinkLinkManId = System.Guid.Empty;
        }
        #endregion

        #region 常用自定义方法
        /// <summary>
        /// Joins name and mobile number with a slash: Name "A" and MobilePhone "123" give "A/123",
        /// and an empty mobile number leaves a trailing slash, "A/".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}", this.Name, this.MobilePhone);
        }
        /// <summary>
        /// 根据模型部分属性构建EPA文件系统相对根路径
        /// </summary>
        /// <returns>EPA文件系统相对根路径</returns> 
        public override string OnBuildEPAFileRootPath()
        {
            // Builds the path from the customer code, the name and the Id in the default
            // hyphenated Guid form. CustomerCode "C001" and Name "A" give "/业务资料/联络人员/C001/A-"
            // followed by the Id, so changing the customer or the name changes the result. This
            // method neither reads nor updates the EPAFileRootPath property.
            return string.Format("/业务资料/联络人员/{0}/{1}-{2}", CustomerCode, Name, Id.ToString());
        }
        /// <summary>
        /// 构建用户关注项目标题
        /// </summary>
        /// <returns>用户关注项目标题</returns> 
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts the fixed label in square brackets and the duty in full-width parentheses: Name
            // "A" with Duty "经理" gives "[联络人员]A（经理）", and an empty duty still leaves "（）".
            return string.Format("[{0}]{1}（{2}）", "联络人员", Name, Duty);
        }
        #endregion

        #region 自动生成方法
        /// <summary>
        /// 通过数据行数据组装为模型实例（成功返回，失败返null）
        /// </summary>
        public static Wellario.EMS.Models.CRM.Linkman AE_GetModelInstance(DataRow row)
        {
            // Any failure in the mapping below is caught here, so callers receive null instead of
            // an exception and must check for it. Such failures include a missing column, Id text
            // that is not a Guid, or a DBNull in a cast column.
            try
            {
                // IsNew is false because the row already exists in the table. String columns go
                // through ToString, so a DBNull becomes an empty string, and both Guid columns are
                // parsed from their text. FunDate, Acc4RefLinkLinkedNumbers, Sys4CreateTime,
                // Sys4Version and Sys4EditVersion are unboxed with direct casts, which throw
                // unless the stored type matches exactly; an int value in a long column is enough
                // to fail. ShopCode alone goes through the conversion helper, as an int with 0
                // passed as its second argument.
                Linkman model = new Linkman
                {
                    IsNew = false,
                    Id = new System.Guid(row["Id"].ToString()),
                    RefLinkLinkManId = new System.Guid(row["RefLinkLinkManId"].ToString()),
                    CustomerCode = row["CustomerCode"].ToString(),
                    ChargeUserCode = row["ChargeUserCode"].ToString(),
                    Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString(),
                    Name = row["Name"].ToString(),
                    MobilePhone = row["MobilePhone"].ToString(),
                    Phone = row["Phone"].ToString(),
                    Email = row["Email"].ToString(),
                    Duty = row["Duty"].ToString(),
                    FunDate = (System.DateTime)row["FunDate"],
                    Description = row["Description"].ToString(),
                    Remark = row["Remark"].ToString(),
                    NameFPI = row["NameFPI"].ToString(),
                    TypeEnumItemCode = row["TypeEnumItemCode"].ToString(),
                    Sex = row["Sex"].ToString(),
                    Ages = row["Ages"].ToString(),
                    Calls = row["Calls"].ToString(),
                    Department = row["Department"].ToString(),
                    QQNumber = row["QQNumber"].ToString(),
                    Address = row["Address"].ToString(),
                    Acc4RefLinkLinkedNumbers = (long)row["Acc4RefLinkLinkedNumbers"],
                    ZiDingYiA = row["ZiDingYiA"].ToString(),
                    ZiDingYiB = row["ZiDingYiB"].ToString(),
                    ZiDingYiC = row["ZiDingYiC"].ToString(),
                    ZiDingYiD = row["ZiDingYiD"].ToString(),
                    ZiDingYiE = row["ZiDingYiE"].ToString(),
                    Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"],
                    Sys4Version = (long)row["Sys4Version"],
                    ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0),
                    EPAFileRootPath = row["EPAFileRootPath"].ToString(),
                    BOSSUserCode = row["BOSSUserCode"].ToString(),
                    Sys4EditVersion = (int)row["Sys4EditVersion"],
                    BOSSUserWXGZOpenId = row["BOSSUserWXGZOpenId"].ToString(),
                    IDCardSN = row["IDCardSN"].ToString()
                };

                // Reached only when every column was read; NOSAVE_IsUpdatingWhenBinding is never
                // touched by the mapping and stays false.
                return model;
            }
            catch (Exception ex)
            {
                // The exception is recorded under a label naming the table and this method, then
                // swallowed.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Linkman.AE_GetModelInstance");
                // Null signals failure; both list overloads leave such a row out of their result.
                return null;
            }
        }
        /// <summary>
        /// 通过数据行数据组装为模型实例（成功返回，失败返null）
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // The row overload never throws, so this catch only sees failures of the loop itself,
            // such as a null table.
            try
            {
                // The list is untyped, so callers cast each element back to Linkman.
                ArrayList list = new ArrayList();
                // Rows are read in table order and each readable row adds one element, so the list
                // length can be less than the row count; an empty table gives an empty list.
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to map is left out and the loop goes on:
                    // three rows with a bad second row give [model, model].
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.CRM.Linkman item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // The label differs from the row overload, so the log shows which overload failed.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Linkman.AE_GetModelInstance(DataTable table)");
                // Null here means the table itself could not be walked, not that one row was bad.
                return null;
            }
        }
        /// <summary>
        /// 通过数据表数据组装为模型实例列表（成功返回，失败返null）
        /// </summary>
        public static IList<Linkman> AE_GetModelInstanceIList(DataTable table)
        {
            // Same contract as the ArrayList overload, but the result is typed; a failing row
            // is still left out.
            try
            {
                IList<Linkman> IList = new List<Linkman>();
                // One element per readable row, in table order.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.CRM.Linkman item) IList.Add(item);
                }
                return IList;
            }
            catch (Exception ex)
            {
                // A separate label keeps this typed variant distinguishable in the log.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Linkman.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// 获取插入SQL语句【自动生成】
        /// </summary>
        /// <returns>插入SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list are matched by position, and each @name needs a
            // parameter of the same name in AE_GetInsertSqlParameters. Adding a column therefore
            // means editing both lists, that array and the loader together. All 35 columns are
            // written, including EPAFileRootPath and the Sys4 values.
            return "INSERT INTO [CRM_Linkman] ([Id],[RefLinkLinkManId],[CustomerCode],[ChargeUserCode],[Acc4ChargeUserName],[Name],[MobilePhone],[Phone],[Email],[Duty],[FunDate],[Description],[Remark],[NameFPI],[TypeEnumItemCode],[Sex],[Ages],[Calls],[Department],[QQNumber],[Address],[Acc4RefLinkLinkedNumbers],[ZiDingYiA],[ZiDingYiB],[ZiDingYiC],[ZiDingYiD],[ZiDingYiE],[Sys4CreateTime],[Sys4Version],[ShopCode],[EPAFileRootPath],[BOSSUserCode],[Sys4EditVersion],[BOSSUserWXGZOpenId],[IDCardSN]) VALUES (@Id,@RefLinkLinkManId,@CustomerCode,@ChargeUserCode,@Acc4ChargeUserName,@Name,@MobilePhone,@Phone,@Email,@Duty,@FunDate,@Description,@Remark,@NameFPI,@TypeEnumItemCode,@Sex,@Ages,@Calls,@Department,@QQNumber,@Address,@Acc4RefLinkLinkedNumbers,@ZiDingYiA,@ZiDingYiB,@ZiDingYiC,@ZiDingYiD,@ZiDingYiE,@Sys4CreateTime,@Sys4Version,@ShopCode,@EPAFileRootPath,@BOSSUserCode,@Sys4EditVersion,@BOSSUserWXGZOpenId,@IDCardSN)";
        }
        /// <summary>
        /// 获取插入SQL条件参数【自动生成】
        /// </summary>
        /// <returns>插入SQL条件参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the fields at call time, so the properties must be set before
            // this is called. String fields start as string.Empty, so a new contact binds empty
            // strings there rather than nulls. Sys4CreateTime and Sys4Version are read through
            // their properties and the rest through fields. NOSAVE_IsUpdatingWhenBinding has no
            // parameter, so it is never stored.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("RefLinkLinkManId", mRefLinkLinkManId),
                new SqlParameter("CustomerCode", mCustomerCode),
                new SqlParameter("ChargeUserCode", mChargeUserCode),
                new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                new SqlParameter("Name", mName),
                new SqlParameter("MobilePhone", mMobilePhone),
                new SqlParameter("Phone", mPhone),
                new SqlParameter("Email", mEmail),
                new SqlParameter("Duty", mDuty),
                new SqlParameter("FunDate", mFunDate),
                new SqlParameter("Description", mDescription),
                new SqlParameter("Remark", mRemark),
                new SqlParameter("NameFPI", mNameFPI),
                new SqlParameter("TypeEnumItemCode", mTypeEnumItemCode),
                new SqlParameter("Sex", mSex),
                new SqlParameter("Ages", mAges),
                new SqlParameter("Calls", mCalls),
                new SqlParameter("Department", mDepartment),
                new SqlParameter("QQNumber", mQQNumber),
                new SqlParameter("Address", mAddress),
                new SqlParameter("Acc4RefLinkLinkedNumbers", mAcc4RefLinkLinkedNumbers),
                new SqlParameter("ZiDingYiA", mZiDingYiA),
                new SqlParameter("ZiDingYiB", mZiDingYiB),
                new SqlParameter("ZiDingYiC", mZiDingYiC),
                new SqlParameter("ZiDingYiD", mZiDingYiD),
                new SqlParameter("ZiDingYiE", mZiDingYiE),
                new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                new SqlParameter("Sys4Version",Sys4Version),
                new SqlParameter("ShopCode", mShopCode),
                new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                new SqlParameter("BOSSUserCode", mBOSSUserCode),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                new SqlParameter("BOSSUserWXGZOpenId", mBOSSUserWXGZOpenId),
                new SqlParameter("IDCardSN", mIDCardSN)};
        }
        /// <summary>
        /// 获取删除SQL语句【自动生成】
        /// </summary>
        /// <returns>删除SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Yields "Delete From [CRM_Linkman] Where [Id]=@PK_Id", which only runs with the array
            // from AE_GetPrimaryKeySqlParameters bound, and deletes by Id alone.
            return "Delete From [CRM_Linkman] Where " + AE_GetPrimaryKeySqlString();
        }
        /// <summary>
        /// 获取主键相关SQL条件参数【自动生成】
        /// </summary>
        /// <returns>主键相关SQL条件参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current Id under PK_Id, the name used in AE_GetPrimaryKeySqlString; the
            // PK_ prefix keeps it apart from the Id parameter in the insert set.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)};
        }
        /// <summary>
        /// 获取主键相关SQL语句【自动生成】
        /// </summary>
        /// <returns>主键相关SQL语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Shared condition text; any statement built on it needs the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters.
            return "[Id]=@PK_Id";
        }
        #endregion

        #region 属性
        /// <summary>
        /// 属性 - 客户编号（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsKeyPropertyInEditReport = true)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户名下尚有联络人员。")]
        [Wellario.EMS.Models.EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "", Extend_PropertyName_Acc4CustomerPhone = "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true, IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string CustomerCode
        {
            // Required and limited to 100 characters by its data attribute, yet the setter stores
            // any value, null included, unchecked. Its attributes link it to CRM_Customer, refuse
            // deleting a customer that still has contacts and disallow editing it on update.
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        /// <summary>
        /// 属性 - 负责人员编号（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "负责人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有部分联络人员的“负责人员”为当前用户。")]
        [Wellario.EMS.Models.EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludeLockedUser = true, IsExcludedLeavedUser = true, Extend_PropertyName_UserName = "Acc4ChargeUserName", IsOnlyCurrentShop = true)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string ChargeUserCode
        {
            // The user chooser attribute names Acc4ChargeUserName as the field to fill with the
            // chosen user's name. This setter does not touch that name, so setting only the code
            // from code leaves the two columns out of step.
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }
        /// <summary>
        /// 属性 - 负责人员名称（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "负责人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ChargeUserName
        {
            // A stored copy of the responsible user's name, saved in its own column and read back
            // as is; nothing in this class refreshes it from ChargeUserCode.
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }
        /// <summary>
        /// 属性 - 建交日期
        /// </summary>
        [ModelPropertyCommon(ChinaName = "建交日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public System.DateTime FunDate
        {
            // Starts at the construction time set in the constructor and is required by its data
            // attribute; rows loaded from the table replace it.
            get { return mFunDate; }
            set { mFunDate = value; }
        }
        /// <summary>
        /// 属性 - 联络人名（默认：string.Empty，50位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联络人名")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true, Client_IsFocusWhenInsert = true, IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Name
        {
            // Required, at most 50 characters by attribute. It feeds ToString, the file root path
            // and the focus title, so a rename changes all three.
            get { return mName; }
            set { mName = value; }
        }
        /// <summary>
        /// 属性 - 手机号码（默认：string.Empty，50位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "手机号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXButtonEdit4Phone()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string MobilePhone
        {
            // Forms the second half of ToString's output; the setter does no format check.
            get { return mMobilePhone; }
            set { mMobilePhone = value; }
        }
        /// <summary>
        /// 属性 - 联系地址（默认：string.Empty，200位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Address
        {
            // Allows up to 200 characters, the longest limit in this class, though the setter does
            // not enforce it.
            get { return mAddress; }
            set { mAddress = value; }
        }
        /// <summary>
        /// 属性 - 人员类型（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "人员类型")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有联络人员使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_Linkman_Type")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string TypeEnumItemCode
        {
            // Required code of an item from the CRM_Linkman_Type enum list in BDC_EnumItem. The
            // reference attributes refuse deleting an enum item that a contact still uses.
            get { return mTypeEnumItemCode; }
            set { mTypeEnumItemCode = value; }
        }
        /// <summary>
        /// 属性 - 性别（默认："男"，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "性别")]
        [ModelPropertyData(DefaultValue = "男", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromStrings = new string[] { "男", "女" })]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Sex
        {
            // Defaults to "男" in both the field initializer and the data attribute, and the edit
            // control offers only "男" and "女"; the setter itself accepts any string.
            get { return mSex; }
            set { mSex = value; }
        }
        /// <summary>
        /// 属性 - 所属部门（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属部门")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Department
        {
            // Free text up to 100 characters, stored as given.
            get { return mDepartment; }
            set { mDepartment = value; }
        }
        /// <summary>
        /// 属性 - 职务职责（默认：string.Empty，50位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "职务职责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Duty
        {
            // At most 50 characters; it appears in full-width parentheses in the focus title.
            get { return mDuty; }
            set { mDuty = value; }
        }
        /// <summary>
        /// 属性 - 称呼称谓（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "称呼称谓")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Calls
        {
            // Free text up to 100 characters, stored as given.
            get { return mCalls; }
            set { mCalls = value; }
        }
        /// <summary>
        /// 属性 - 年龄阶段（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "年龄阶段")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Ages
        {
            // Held as text, not a number, so any string is accepted and stored.
            get { return mAges; }
            set { mAges = value; }
        }
        /// <summary>
        /// 属性 - 固定电话（默认：string.Empty，50位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "固定电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXButtonEdit4Phone()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Phone
        {
            // Uses the same phone edit control as MobilePhone but does not appear in ToString.
            get { return mPhone; }
            set { mPhone = value; }
        }
        /// <summary>
        /// 属性 - 电子邮箱（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "电子邮箱")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXButtonEdit4EMail()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string Email
        {
            // Stored as given; the setter does not check the address format.
            get { return mEmail; }
            set { mEmail = value; }
        }
        /// <summary>
        /// 属性 - QQ号码（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "QQ号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXButtonEdit4QQNumber()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string QQNumber
        {
            // Kept as a string of up to 100 characters, so leading zeros and non-digits survive
            // unchanged.
            get { return mQQNumber; }
            set { mQQNumber = value; }
        }
        /// <summary>
        /// 属性 - ID卡序号（默认：string.Empty，50位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "ID卡序号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string IDCardSN
        {
            // At most 50 characters; it is the last column in both the insert list and the loader.
            get { return mIDCardSN; }
            set { mIDCardSN = value; }
        }
        /// <summary>
        /// 属性 - 自定义A（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string ZiDingYiA
        {
            // The only custom field with a single-line editor; B to E use memo editors but share
            // the same 100-character limit.
            get { return mZiDingYiA; }
            set { mZiDingYiA = value; }
        }
        /// <summary>
        /// 属性 - 自定义B（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXMemoEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string ZiDingYiB
        {
            get { return mZiDingYiB; }
            set { mZiDingYiB = value; }
        }
        /// <summary>
        /// 属性 - 自定义C（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXMemoEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string ZiDingYiC
        {
            get { return mZiDingYiC; }
            set { mZiDingYiC = value; }
        }
        /// <summary>
        /// 属性 - 自定义D（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义D")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXMemoEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string ZiDingYiD
        {
            get { return mZiDingYiD; }
            set { mZiDingYiD = value; }
        }
        /// <summary>
        /// 属性 - 自定义E（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义E")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXMemoEdit()]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Linkman_Update")]
        public string ZiDingYiE
        {
            get { return mZiDingYiE; }
            set { mZiDingYiE = value; }
        }
        /// <summary>
        /// 属性 - 连锁门店【用于联网时使用】
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            // Held as int, and the loader converts the column as int; it defaults to 0.
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        /// <summary>
        /// 属性 - 名称拼码（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "名称拼码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string NameFPI
        {
            // Nothing in this class derives it from Name, so it is stored and saved as given and
            // keeps its old value when Name changes.
            get { return mNameFPI; }
            set { mNameFPI = value; }
        }
        /// <summary>
        /// 属性 - 所属快捷方式人员索引编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "所属快捷方式人员索引编号")]
        [ModelPropertyData()]
        public Guid RefLinkLinkManId
        {
            // Defaults to Guid.Empty; the loader parses it from text, so the stored column must
            // hold a Guid string or the load returns null.
            get { return mRefLinkLinkManId; }
            set { mRefLinkLinkManId = value; }
        }
        /// <summary>
        /// 属性 - 下属快捷方式人员数量（长整数）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "下属快捷方式人员数量")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Acc4RefLinkLinkedNumbers
        {
            // Stored and loaded as long; nothing in this class recomputes it when links are added
            // or removed.
            get { return mAcc4RefLinkLinkedNumbers; }
            set { mAcc4RefLinkLinkedNumbers = value; }
        }
        /// <summary>
        /// 属性 - 网络账户编号（默认：string.Empty）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "网络账户编号")]
        [ModelPropertyData(DefaultValue = "")]
        public string BOSSUserCode
        {
            // Its data attribute gives no DataLength, unlike the other string properties here.
            get { return mBOSSUserCode; }
            set { mBOSSUserCode = value; }
        }
        /// <summary>
        /// 属性 - 微信管家关注用户OpenId（默认：string.Empty，100位）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "微信管家关注用户OpenId")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string BOSSUserWXGZOpenId
        {
            // At most 100 characters by attribute, stored and loaded as given.
            get { return mBOSSUserWXGZOpenId; }
            set { mBOSSUserWXGZOpenId = value; }
        }
        /// <summary>
        /// 属性 - [NOSAVE_]绑定数据时是否正处于更新状态（True-处于更新状态,False-放弃更新状态）
        /// </summary>
        public bool NOSAVE_IsUpdatingWhenBinding
        {
            // Held only in memory: the loader never reads it and the insert parameters never bind
            // it, so each loaded instance starts at false and the flag is lost on save.
            get { return mNOSAVE_IsUpdatingWhenBinding; }
            set { mNOSAVE_IsUpdatingWhenBinding = value; }
        }
        #endregion 属性

        #region 私有字段
        /// <summary>
        /// 内部存储 - 负责人员编号
        /// </summary>
        private string mChargeUserCode = string.Empty;
        /// <summary>
        /// 内部存储 - 负责人员名称
        /// </summary>
        private string mAcc4ChargeUserName = string.Empty;
        /// <summary>
        /// 内部存储 - 建交日期
        /// </summary>
        private DateTime mFunDate;
        /// <summary>
        /// 内部存储 - 客户编号
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 内部存储 - 职务职责
        /// </summary>
        private string mDuty = string.Empty;
        /// <summary>
        /// 内部存储 - 电子邮箱
        /// </summary>
        private string mEmail = string.Empty;
        /// <summary>
        /// 内部存储 - 人员类型
        /// </summary>
        private string mTypeEnumItemCode = string.Empty;
        /// <summary>
        /// 内部存储 - 手机号码
        /// </summary>
        private string mMobilePhone = string.Empty;
        /// <summary>
        /// 内部存储 - 联络人名
        /// </summary>
        private string mName = string.Empty;
        /// <summary>
        /// 内部存储 - 固定电话
        /// </summary>
        private string mPhone = string.Empty;
        /// <summary>
        /// 内部存储 - 性别
        /// </summary>
        private string mSex = "男";
        /// <summary>
        /// 内部存储 - 年龄阶段
        /// </summary>
        private string mAges = string.Empty;
        /// <summary>
        /// 内部存储 - 称呼称谓
        /// </summary>
        private string mCalls = string.Empty;
        /// <summary>
        /// 内部存储 - 所属部门
        /// </summary>
        private string mDepartment = string.Empty;
        /// <summary>
        /// 内部存储 - QQ号码
        /// </summary>
        private string mQQNumber = string.Empty;
        /// <summary>
        /// 内部存储 - ID卡序号
        /// </summary>
        private string mIDCardSN = string.Empty;
        /// <summary>
        /// 内部存储 - 连锁门店【用于联网时使用】
        /// </summary>
        private int mShopCode = 0;
        /// <summary>
        /// 内部存储 - 所属快捷方式人员索引编号
        /// </summary>
        private Guid mRefLinkLinkManId = System.Guid.Empty;
        /// <summary>
        /// 内部存储 - 下属快捷方式人员数量
        /// </summary>
        private long mAcc4RefLinkLinkedNumbers = 0;
        /// <summary>
        /// 内部存储 - 自定义A
        /// </summary>
        private string mZiDingYiA = string.Empty;
        /// <summary>
        /// 内部存储 - 自定义B
        /// </summary>
        private string mZiDingYiB = string.Empty;
        /// <summary>
        /// 内部存储 - 自定义C
        /// </summary>
        private string mZiDingYiC = string.Empty;
        /// <summary>
        /// 内部存储 - 自定义D
        /// </summary>
        private string mZiDingYiD = string.Empty;
        /// <summary>
        /// 内部存储 - 自定义E
        /// </summary>
        private string mZiDingYiE = string.Empty;
        /// <summary>
        /// 内部存储 - 名称拼码
        /// </summary>
        private string mNameFPI = string.Empty;
        /// <summary>
        /// 内部存储 - 绑定的网络账户编号
        /// </summary>
        private string mBOSSUserCode = string.Empty;
        /// <summary>
        /// 内部存储 - 联系地址
        /// </summary>
        private string mAddress = string.Empty;
        /// <summary>
        /// 内部存储 - 微信管家关注用户OpenId
        /// </summary>
        private string mBOSSUserWXGZOpenId = string.Empty;
        /// <summary>
        /// 内部存储 - [NOSAVE_]绑定数据时是否正处于更新状态（True-处于更新状态,False-放弃更新状态）
        /// </summary>
        private bool mNOSAVE_IsUpdatingWhenBinding = false;
        #endregion
    }
    #endregion
}
