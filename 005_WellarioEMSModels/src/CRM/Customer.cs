/*
 * Keeps one row of the CRM_Customer table as an object that extends Info. Its properties are plain
 * fields, and their attributes carry editing, reference and sync metadata. A few setters enforce
 * rules: turning off the account balance mode clears the monthly close day, the fund date keeps
 * only its date part, and the Individual_, Organ_ and Project_ fields accept non-empty values only
 * while Mode matches. AE_GetModelInstance fills a new object from a DataRow and assigns Mode
 * before those gated columns, so the gates test the row's own mode. The insert and delete builders
 * return SQL text plus matching SqlParameter arrays, which a caller must execute together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.CRM
{
	/// <summary>
	///	客户资料Model
	///	</summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToShare = true, PushToShareExtendConditions = @"(IsShare='1' Or ICCardNumbers>0 Or (LEN(BOSSUserCode)>0 And (Select Count(1) From BDC_MuZi Where Code='NBS_BossUserBindShareCustomer' And Value='1') >0))",IsNeedSyncByPage=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToShare = true, PushToShareExtendConditions = @"(IsShare='1' Or ICCardNumbers>0 Or (LEN(BOSSUserCode)>0 And (Select Count(1) From BDC_MuZi Where Code='NBS_BossUserBindShareCustomer' And Value='1') >0))")]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_Customer", TableDescription = "客户资料")]
    public class Customer : Info
    {
		#region ModelProperty
        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsKeyPropertyInEditReport = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit4Code(NullValuePrompt="可自动编号")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string Code
		{
            // The setter stores Code as given and checks neither emptiness nor the 100-character
            // DataLength in the attribute, so those limits apply only where the metadata is read.
            // ToString, OnBuildEPAFileRootPath and the insert parameters all read this value.
            get { return mCode; }
            set
            {
                mCode = value;
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true, IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Name
		{
            // Name is the second segment of ToString, part of the EPA root path and the whole body
            // of the focus item title. An empty or null Name still produces those strings, just
            // with an empty piece.
            get { return mName; }
            set
            {
                mName = value;
            }
        }

        /// <summary>
        /// 客户简称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户简称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string NameShort
		{
            // Like most properties here, the setter stores any string, including null, and the
            // insert later writes it without mapping null to DBNull.
            get { return mNameShort; }
            set
            {
                mNameShort = value;
            }
        }

        /// <summary>
        /// 联系地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系地址")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 200)]
        [EMSModelEditControl4DXMemoEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Address
		{
            // The attribute marks Address as not nullable but gives it an empty default, so a new
            // object carries an empty string rather than null.
            get { return mAddress; }
            set
            {
                mAddress = value;
            }
        }

        /// <summary>
        /// 联系代表
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系代表")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = true)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Man
        {
            get { return mMan; }
            set
            {
                mMan = value;
            }
        }

        /// <summary>
        /// 联系电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        [EMSModelEditControl4DXButtonEdit4Phone]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Phone
		{
            // Phone is the last segment of ToString; the attribute forbids null, but nothing in
            // this setter rejects it.
            get { return mPhone; }
            set
            {
                mPhone = value;
            }
        }

        /// <summary>
        /// 传真号码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "传真号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Fax
		{
            get { return mFax; }
            set
            {
                mFax = value;
            }
        }

        /// <summary>
        /// 其他方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "其他方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string OtherContact
		{
            get { return mOtherContact; }
            set
            {
                mOtherContact = value;
            }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算方式")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXRadioGroup(Columns = 2, Values = new object[] { false, true }, Descriptions = new string[] { "现结", "记账" })]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public bool DefaultBalanceMode
		{
            // Going by the radio group on this property, false is labelled cash settlement and
            // true is labelled charge to account.
            get { return mDefaultBalanceMode; }
            set
            {
                mDefaultBalanceMode = value;
                // Setting false forces MonthlyCloseDay to 0; setting true leaves the close day
                // untouched. Any code that sets both values must therefore set this one first, or
                // a later false would wipe a close day that was just assigned.
                if (!value) MonthlyCloseDay = 0;
            }
        }

        /// <summary>
        /// 月结日期
        /// </summary>
        [ModelPropertyCommon(ChinaName = "月结日期")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Int]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*",IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdv4Finance_ChargeUp")]                
        public int MonthlyCloseDay
		{
            // Any int is accepted: nothing here limits it to a day-of-month range. The only code
            // in this class that changes it besides this setter is the DefaultBalanceMode setter,
            // which resets it to 0.
            get { return mMonthlyCloseDay; }
            set
            {
                mMonthlyCloseDay = value;
            }
        }

        /// <summary>
        /// 建交日期
        /// </summary>
        [ModelPropertyCommon(ChinaName = "建交日期")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Date]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public DateTime FundDate
		{
            get { return mFundDate; }
            set
            {
                // Only the date part is kept. A value at 14:30 on some day is stored as midnight
                // of that day, and values loaded from the database pass through the same
                // truncation.
                mFundDate = value.Date;
            }
        }

        /// <summary>
        /// This backing field sits outside the Field region. Both constructors write DateTime.Now
        /// into it directly and skip the setter, so a fresh object keeps the current time of day
        /// until FundDate is assigned through the property.
        /// </summary>
        private DateTime mFundDate;

        /// <summary>
        /// 信誉额度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "信誉额度")]
        [ModelPropertyData(DefaultValue = 0.00d, IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Figure]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*",IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdv4Finance_ChargeUp")]                
        public decimal CreditLimited
		{
            // The limit starts at 0.00 from both the field initializer and the constructors. The
            // setter accepts negative values as well.
            get { return mCreditLimited; }
            set
            {
                mCreditLimited = value;
            }
        }

        /// <summary>
        /// 信誉账期
        /// </summary>
        [ModelPropertyCommon(ChinaName = "信誉账期")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Int]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*",IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdv4Finance_ChargeUp")]                
        public int CreditDays
		{
            // Credit days and the unsubmitted-alarm days below are plain ints that start at 0 and
            // are never range-checked in this class.
            get { return mCreditDays; }
            set
            {
                mCreditDays = value;
            }
        }

        /// <summary>
        /// 无委托提醒
        /// </summary>
        [ModelPropertyCommon(ChinaName = "无委托提醒")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4Int]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*",IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]                
        public int UnSubmitAlarmDays
		{
            get { return mUnSubmitAlarmDays; }
            set
            {
                mUnSubmitAlarmDays = value;
            }
        }

        /// <summary>
        /// 信誉等级
        /// </summary>
        [ModelPropertyCommon(ChinaName = "信誉等级")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_Customer_Credit")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string CreditEnumItemCode
		{
            // The stored value is an item code from BDC_EnumItem under the spec named in the combo
            // attribute, and the setter does not check that the code exists. The delete-check
            // attribute carries the message for refusing to delete an enum item that some customer
            // still uses.
            get { return mCreditEnumItemCode; }
            set
            {
                mCreditEnumItemCode = value;
            }
        }

        /// <summary>
        /// 所属行业
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属行业")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_Customer_Industry")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string IndustryEnumItemCode
		{
            // Same pattern as CreditEnumItemCode: an enum item code under another spec, with the
            // same reference and delete-check metadata and no validation in the setter.
            get { return mIndustryEnumItemCode; }
            set
            {
                mIndustryEnumItemCode = value;
            }
        }

        /// <summary>
        /// 关系等级
        /// </summary>
        [ModelPropertyCommon(ChinaName = "关系等级")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_Customer_Relation")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string RelationEnumItemCode
		{
            get { return mRelationEnumItemCode; }
            set
            {
                mRelationEnumItemCode = value;
            }
        }

        /// <summary>
        /// 客户来源
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户来源")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_Customer_Source")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string SourceEnumItemCode
		{
            get { return mSourceEnumItemCode; }
            set
            {
                mSourceEnumItemCode = value;
            }
        }

        /// <summary>
        /// 价值评估
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价值评估")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_Customer_Value")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string ValueEnumItemCode
		{
            get { return mValueEnumItemCode; }
            set
            {
                mValueEnumItemCode = value;
            }
        }

        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户分组")]
        [ModelPropertyData(IsAllowNull = false,DefaultValue="",DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_CustomerGroupSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_CustomerGroupSpec", Reason4NotAllowedDelete = "尚有客户使用此客户分组数据，不可删除。")]
        [EMSModelEditControl4YTCmbCustomerGroups]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string GroupSpecCode
		{
            // References CRM_CustomerGroupSpec rather than the enum table. The
            // NOSAVE_IsUpdatingWhenAutoChangeCustomerGroupSpecCode flag in this class is a
            // separate in-memory marker and does not guard this setter.
            get { return mGroupSpecCode; }
            set
            {
                mGroupSpecCode = value;
            }
        }

        /// <summary>
        /// 城市商圈
        /// </summary>
        [ModelPropertyCommon(ChinaName = "城市商圈")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", Reason4NotAllowedDelete = "尚有客户使用此配置数据。")]
        [EMSModelEditControl4YTCmbBilayers(SpecCode = "Regions")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ParentBDCode
		{
            // Holds a code from BDC_BilayerSub under the "Regions" spec; deleting that item is
            // refused while a customer still refers to it.
            get { return mParentBDCode; }
            set
            {
                mParentBDCode = value;
            }
        }

        /// <summary>
        /// 应收科目
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应收科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ReceivableAccountCode
		{
            // This property and PrereceivedAccountCode are two of only three strings that load a
            // DBNull column as an empty string and write a null field as DBNull. The other string
            // columns have no such mapping.
            get { return mReceivableAccountCode; }
            set
            {
                mReceivableAccountCode = value;
            }
        }

        /// <summary>
        /// 预收科目
        /// </summary>
        [ModelPropertyCommon(ChinaName = "预收科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string PrereceivedAccountCode
		{
            // Shares the DBNull and null handling of ReceivableAccountCode, both when the row is
            // loaded and when the insert parameters are built.
            get { return mPrereceivedAccountCode; }
            set
            {
                mPrereceivedAccountCode = value;
            }
        }
        
        /// <summary>
        /// 短信发送指定人员手机号码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "短信发送指定人员手机号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string ReceiveMessagePhone
		{
            // A free-text phone number column with a 50-character DataLength. The setter does not
            // check the format.
            get { return mReceiveMessagePhone; }
            set
            {
                mReceiveMessagePhone = value;
            }
        }
        
        /// <summary>
        /// 上级客户的编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "上级客户的编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户为其他客户的上级单位，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "", Extend_PropertyName_Acc4CustomerPhone = "")]        
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string ParentCustomerCode
		{
            // Points to another row of the same CRM_Customer table by code. The model does not
            // compare this value with Code, so whatever string the caller sets is what the insert
            // writes.
            get { return mParentCustomerCode; }
            set
            {
                mParentCustomerCode = value;
            }
        }

        /// <summary>
        /// 网站
        /// </summary>
        [ModelPropertyCommon(ChinaName = "网站")]
        [ModelPropertyData(DefaultValue = "http://", DataLength = 500)]
        [EMSModelEditControl4DXButtonEdit4Url]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Website
		{
            get { return mWebsite; }
            set
            {
                mWebsite = value;
            }
        }

        /// <summary>
        /// QQ号码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "QQ号码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXButtonEdit4QQNumber]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string QQNumber
		{
            get { return mQQNumber; }
            set
            {
                mQQNumber = value;
            }
        }

        /// <summary>
        /// 电子邮箱
        /// </summary>
        [ModelPropertyCommon(ChinaName = "电子邮箱")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXButtonEdit4EMail]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string EMail
		{
            // Email, QQ, zip and WeChat values are stored exactly as given; the button-edit
            // attributes describe the editors, not any validation done here.
            get { return mEMail; }
            set
            {
                mEMail = value;
            }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "邮政编码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ZipCode
		{
            get { return mZipCode; }
            set
            {
                mZipCode = value;
            }
        }

        /// <summary>
        /// 微信号码
        /// </summary>
        [ModelPropertyCommon(ChinaName="微信号码")]
        [ModelPropertyData(DefaultValue="",DataLength= 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string WeChatNumber
		{
            get { return mWeChatNumber; }
            set
            {
                mWeChatNumber = value;
            }
        }

        /// <summary>
        /// 客户类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户类型")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Mode
		{
            // Mode is read by the Individual_, Organ_ and Project_ setters at the moment they are
            // assigned. Changing Mode later does not clear or re-check values already stored in
            // those fields. The constructors set it to "Organ" or to the given string.
            get { return mMode; }
            set
            {
                mMode = value;
            }
        }

        /// <summary>
        /// 沟通热度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "沟通热度")]
        [ModelPropertyData(DefaultValue = -1)]
        [EMSModelEditControl4DXRadioGroup(Columns=4, Values = new object[] { -1, 100, 10, 0 }, Descriptions = new string[] { "无", "高", "中", "低" })]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public int Hot
		{
            // In the radio group, -1, 100, 10 and 0 are labelled none, high, medium and low. The
            // field starts at -1, so a new customer shows none.
            get { return mHot; }
            set
            {
                mHot = value;
            }
        }

        /// <summary>
        /// 是否禁止用户开单
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否禁止用户开单")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        public bool IsLockInNewJobBill
		{
            // The lock flag and LockInNewJobBillReson are set independently; locking does not
            // require a reason, and unlocking does not clear it.
            get { return mIsLockInNewJobBill; }
            set
            {
                mIsLockInNewJobBill = value;
            }
        }

        /// <summary>
        /// 禁止用户开单原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "禁止用户开单原因")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        [EMSModelEditControl4DXMemoEdit]
        public string LockInNewJobBillReson
		{
            // The reason text is loaded and inserted like any other string column, whatever the
            // state of IsLockInNewJobBill.
            get { return mLockInNewJobBillReson; }
            set
            {
                mLockInNewJobBillReson = value;
            }
        }

        /// <summary>
        /// 创建员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建员工编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CreateUserCode
		{
            // CreateUserCode and Acc4CreateUserName are stored as two separate columns. Nothing in
            // this class keeps the name in step with the code.
            get { return mCreateUserCode; }
            set
            {
                mCreateUserCode = value;
            }
        }

        /// <summary>
        /// 创建员工名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建员工名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Acc4CreateUserName
		{
            // A copy of the creator's name kept next to the code; it changes only when assigned
            // directly or loaded from a row.
            get { return mAcc4CreateUserName; }
            set
            {
                mAcc4CreateUserName = value;
            }
        }

        /// <summary>
        /// 销售负责员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "销售负责员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有部分“客户资料”的“销售负责人员”为当前用户。")]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName="Acc4ChargeUserName", IsContainEmptyUser = true, IsExcludeLockedUser = true, IsExcludedLeavedUser = true, IsOnlyCurrentShop = true, IsOnlyProduceMan = false, UserMustHavePurview = "")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdv4ChargeUser", Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string ChargeUserCode
		{
            // The user combo attribute names Acc4ChargeUserName as the property that receives the
            // chosen user's name. This setter updates neither that name nor
            // ChargeUserChangeHistory.
            get { return mChargeUserCode; }
            set
            {
                mChargeUserCode = value;
            }
        }

        /// <summary>
        /// 销售负责员工姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "销售负责员工姓名")]
        [ModelPropertyData(DefaultValue ="",DataLength=100)]
        public string Acc4ChargeUserName
		{
            // Filled by the charge-user combo or by loading; no code in this class derives it from
            // ChargeUserCode.
            get { return mAcc4ChargeUserName; }
            set
            {
                mAcc4ChargeUserName = value;
            }
        }

        /// <summary>
        /// 服务负责员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "服务负责员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有部分“客户资料”的“服务负责人员”为当前用户。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName="Acc4ServiceUserName", IsContainEmptyUser = true, IsExcludeLockedUser = true, IsExcludedLeavedUser = true, IsOnlyCurrentShop = true, IsOnlyProduceMan = false, UserMustHavePurview = "")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdv4ChargeUser", Client_IsCanShowWhenHasVersions = "3-7;5-5;5-7;V-5;V-7")]
        public string ServiceUserCode
		{
            // Works like ChargeUserCode but for the service user. Its combo writes
            // Acc4ServiceUserName, and its visibility attribute lists different version codes.
            get { return mServiceUserCode; }
            set
            {
                mServiceUserCode = value;
            }
        }

        /// <summary>
        /// 服务负责员工姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "服务负责员工姓名")]
        [ModelPropertyData(DefaultValue ="",DataLength=100)]
        public string Acc4ServiceUserName
		{
            get { return mAcc4ServiceUserName; }
            set
            {
                mAcc4ServiceUserName = value;
            }
        }

        /// <summary>
        /// 取送距离
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送距离")]
        [ModelPropertyData(DefaultValue = 1.00d)]
        [EMSModelEditControl4DXTextEdit4Figure]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance", Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*")]
        public decimal GoodDistance
		{
            // The distance starts at 1.00 rather than 0, both from the field initializer and again
            // in the constructors.
            get { return mGoodDistance; }
            set
            {
                mGoodDistance = value;
            }
        }

        /// <summary>
        /// 生产备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "生产备注")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string UsualProduceRemark
		{
            // The attribute sets no DataLength for this remark, unlike most text fields in the
            // class.
            get { return mUsualProduceRemark; }
            set
            {
                mUsualProduceRemark = value;
            }
        }

        /// <summary>
        /// 取送要求
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送要求")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string DefaultSendAndGetDemands
		{
            // A plain string column that is loaded and inserted unchanged; it has no editor
            // attribute here.
            get { return mDefaultSendAndGetDemands; }
            set
            {
                mDefaultSendAndGetDemands = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Date4Start
		{
            // Date4Start and Date4End are free text with no parsing, unlike Project_StartDate and
            // Project_EndDate, which are normalised in their setters.
            get { return mDate4Start; }
            set
            {
                mDate4Start = value;
            }
        }

        /// <summary>
        /// 自定义A
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ZiDingYiA
		{
            // ZiDingYiA through ZiDingYiE are five identical free-text columns with the same
            // length, edit right and version visibility.
            get { return mZiDingYiA; }
            set
            {
                mZiDingYiA = value;
            }
        }

        /// <summary>
        /// 自定义B
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ZiDingYiB
		{
            get { return mZiDingYiB; }
            set
            {
                mZiDingYiB = value;
            }
        }

        /// <summary>
        /// 自定义C
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ZiDingYiC
		{
            get { return mZiDingYiC; }
            set
            {
                mZiDingYiC = value;
            }
        }

        /// <summary>
        /// 自定义D
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义D")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ZiDingYiD
		{
            get { return mZiDingYiD; }
            set
            {
                mZiDingYiD = value;
            }
        }

        /// <summary>
        /// 自定义E
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自定义E")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string ZiDingYiE
		{
            get { return mZiDingYiE; }
            set
            {
                mZiDingYiE = value;
            }
        }

        /// <summary>
        /// 名称拼码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "名称拼码")]
        [ModelPropertyData(DefaultValue ="",DataLength=200)]
        public string NameFPI
		{
            // NameFPI may be null in memory: the insert maps a null value to DBNull, and loading
            // maps DBNull back to an empty string.
            get { return mNameFPI; }
            set
            {
                mNameFPI = value;
            }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false, DataLength = 100)]
        public int ShopCode
		{
            // Declared as int; AE_GetModelInstance reads the column through an int conversion
            // with 0 as the second argument before assigning it.
            get { return mShopCode; }
            set
            {
                mShopCode = value;
            }
        }

        /// <summary>
        /// 是否连锁全局共享
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否连锁全局共享")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsShare
		{
            // The class-level push-to-share condition selects rows where IsShare is '1',
            // ICCardNumbers is above zero, or BOSSUserCode is non-empty while a BDC_MuZi row with
            // the code named in that condition holds '1'.
            get { return mIsShare; }
            set
            {
                mIsShare = value;
            }
        }

        /// <summary>
        /// 共享范围（门店运营）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "共享范围（门店运营）")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "当前正有客户的共享范围选用此门店运营方式，不可删除。")]
        public string ShareScope4ShopStyle
		{
            // The four ShareScope4 properties each store one reference code for the sharing scope.
            // No setter checks them against IsShare.
            get { return mShareScope4ShopStyle; }
            set
            {
                mShareScope4ShopStyle = value;
            }
        }

        /// <summary>
        /// 共享范围（门店分组）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "共享范围（门店分组）")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "当前正有客户的共享范围选用此门店分组，不可删除。")]
        public string ShareScope4ShopGroup
		{
            get { return mShareScope4ShopGroup; }
            set
            {
                mShareScope4ShopGroup = value;
            }
        }

        /// <summary>
        /// 共享范围（连锁组团）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "共享范围（连锁组团）")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopCluster")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopCluster", Reason4NotAllowedDelete = "当前正有客户的共享范围选用此连锁组团，不可删除。")]
        public string ShareScope4ShopCluster
		{
            get { return mShareScope4ShopCluster; }
            set
            {
                mShareScope4ShopCluster = value;
            }
        }

        /// <summary>
        /// 共享范围（市场区域）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "共享范围（市场区域）")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", Reason4NotAllowedDelete = "当前正有客户的共享范围选用此市场区域，不可删除。")]
        public string ShareScope4ShopArea
		{
            get { return mShareScope4ShopArea; }
            set
            {
                mShareScope4ShopArea = value;
            }
        }

        /// <summary>
        /// 卡片数量
        /// </summary>
        [ModelPropertyCommon(ChinaName = "卡片数量")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ICCardNumbers
		{
            // A plain count that starts at 0. A value above zero matches the push-to-share
            // condition on the class.
            get { return mICCardNumbers; }
            set
            {
                mICCardNumbers = value;
            }
        }

        /// <summary>
        /// 个人爱好
        /// </summary>
        [ModelPropertyCommon(ChinaName = "个人爱好")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Individual_Loves
		{
            get { return mIndividual_Loves; }
            set
            {
                // A null or empty value always passes, so this field can be cleared under any
                // mode.
                if (!string.IsNullOrEmpty(value))
                {
                    // A non-empty value is kept only when Mode is "Individual" or Mode is null or
                    // empty. Otherwise it is dropped without error and the old value stays; for
                    // example, after new Customer(), whose Mode is "Organ", setting some text
                    // leaves the field empty.
                    if (Mode != "Individual" && !string.IsNullOrEmpty(Mode)) return;
                }
                mIndividual_Loves = value;
            }
        }

        /// <summary>
        /// 所在单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所在单位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Individual_Company
		{
            get { return mIndividual_Company; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Uses the same gate as Individual_Loves: under Mode "Organ" or "Project" a
                    // non-empty company name is ignored, while an empty one still clears the
                    // field.
                    if (Mode != "Individual" && !string.IsNullOrEmpty(Mode)) return;
                }
                mIndividual_Company = value;
            }
        }

        /// <summary>
        /// 人员规模
        /// </summary>
        [ModelPropertyCommon(ChinaName = "人员规模")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有机构客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_OrganCustomer_StaffSize")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string Organ_StaffSizeEnumItemCode
		{
            get { return mOrgan_StaffSizeEnumItemCode; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Unlike the Individual_ gate, an empty Mode does not admit a value here; only
                    // Mode exactly equal to "Organ", compared case-sensitively, does. A new
                    // Customer() already has Mode "Organ", so this works right after construction.
                    if (Mode != "Organ") return;
                }
                mOrgan_StaffSizeEnumItemCode = value;
            }
        }

        /// <summary>
        /// 机构类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "机构类型")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有机构客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_OrganCustomerType")]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdvance")]
        public string Organ_TypeEnumItemCode
		{
            get { return mOrgan_TypeEnumItemCode; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Same gate as Organ_StaffSizeEnumItemCode: a non-empty type code is kept only
                    // under Mode "Organ", while empty input always passes the gate.
                    if (Mode != "Organ") return;
                }
                mOrgan_TypeEnumItemCode = value;
            }
        }

        /// <summary>
        /// 项目开始时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目开始时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 10)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_StartDate
		{
            get { return mProject_StartDate; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // A non-empty date string passes only when Mode is exactly "Project"; under
                    // any other mode the call returns before parsing.
                    if (Mode != "Project") return;
                }
                DateTime dt;
                // Null and empty strings clear the start date to an empty string.
                if (string.IsNullOrEmpty(value)) { mProject_StartDate = string.Empty; return; }
                // Text that DateTime.TryParse cannot read under the current culture is ignored and
                // the old value stays.
                if (!DateTime.TryParse(value, out dt)) return;
                // The parsed value is written as year-month-day with zero-padded parts and no
                // time. The result is always ten characters, matching this column's DataLength,
                // and text loaded from the database is normalised the same way.
                mProject_StartDate = dt.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 项目结束时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目结束时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 10)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_EndDate
		{
            get { return mProject_EndDate; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // Same Mode gate and parsing as Project_StartDate. No code here compares the
                    // end date with the start date.
                    if (Mode != "Project") return;
                }
                DateTime dt;
                if (string.IsNullOrEmpty(value)) { mProject_EndDate = string.Empty; return; }
                if (!DateTime.TryParse(value, out dt)) return;
                // Stored in the same ten-character year-month-day form; invalid input leaves the
                // previous end date in place, while null or empty input clears it.
                mProject_EndDate = dt.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 项目类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目类型")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有项目客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_ProjectCustomerType")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_TypeEnumItemCode
		{
            get { return mProject_TypeEnumItemCode; }
            set
            {
                // Project type and progress codes are kept only under Mode "Project" when
                // non-empty; empty values pass under any mode.
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_TypeEnumItemCode = value;
            }
        }

        /// <summary>
        /// 项目进度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目进度")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有项目客户使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "CRM_ProjectCustomerProjectProgress")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_ProgressEnumItemCode
		{
            get { return mProject_ProgressEnumItemCode; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_ProgressEnumItemCode = value;
            }
        }

        /// <summary>
        /// 参与Ａ方
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与Ａ方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户尚未其他客户的参与A方为其他客户的上级单位，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "Project_Acc4CustomerAName", Extend_PropertyName_Acc4CustomerPhone = "")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_CustomerACode
		{
            get { return mProject_CustomerACode; }
            set
            {
                // The customer-select attribute writes the chosen customer's name into
                // Project_Acc4CustomerAName. Both properties are gated by Mode "Project", so under
                // another mode both the code and the name are dropped.
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_CustomerACode = value;
            }
        }

        /// <summary>
        /// 参与Ａ方姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与Ａ方姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_Acc4CustomerAName
		{
            get { return mProject_Acc4CustomerAName; }
            set
            {
                // A non-empty name is stored only under Mode "Project", the same as its code in
                // Project_CustomerACode.
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_Acc4CustomerAName = value;
            }
        }

        /// <summary>
        /// 参与B方
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与B方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户尚未其他客户的参与B方为其他客户的上级单位，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "Project_Acc4CustomerBName", Extend_PropertyName_Acc4CustomerPhone = "")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_CustomerBCode
		{
            get { return mProject_CustomerBCode; }
            set
            {
                // Participants B, C and D repeat the A pattern: a code gated by Mode "Project",
                // plus a matching name property that the select control fills.
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_CustomerBCode = value;
            }
        }

        /// <summary>
        /// 参与B方姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与B方姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_Acc4CustomerBName
		{
            get { return mProject_Acc4CustomerBName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_Acc4CustomerBName = value;
            }
        }

        /// <summary>
        /// 参与C方
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与C方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户尚未其他客户的参与B方为其他客户的上级单位，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "Project_Acc4CustomerCName", Extend_PropertyName_Acc4CustomerPhone = "")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_CustomerCCode
		{
            get { return mProject_CustomerCCode; }
            set
            {
                // Same gate as the other participant codes; its delete-check message repeats the
                // B-party wording used above.
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_CustomerCCode = value;
            }
        }

        /// <summary>
        /// 参与C方姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与C方姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_Acc4CustomerCName
		{
            get { return mProject_Acc4CustomerCName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_Acc4CustomerCName = value;
            }
        }

        /// <summary>
        /// 参与D方
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与D方")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", Reason4NotAllowedDelete = "当前客户尚未其他客户的参与B方为其他客户的上级单位，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(Extend_PropertyName_Acc4CustomerName = "Project_Acc4CustomerDName", Extend_PropertyName_Acc4CustomerPhone = "")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_CustomerDCode
		{
            get { return mProject_CustomerDCode; }
            set
            {
                // The last participant code, gated exactly like A to C, with its name kept in
                // Project_Acc4CustomerDName.
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_CustomerDCode = value;
            }
        }

        /// <summary>
        /// 参与D方姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参与D方姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Project_Acc4CustomerDName
		{
            get { return mProject_Acc4CustomerDName; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    if (Mode != "Project") return;
                }
                mProject_Acc4CustomerDName = value;
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "CRM_Customer_Update")]
        public string Date4End
		{
            get { return mDate4End; }
            set
            {
                // Stored without parsing; see Date4Start.
                mDate4End = value;
            }
        }

        /// <summary>
        /// 是否应用定价量级
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否应用定价量级")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsApplyBusinessNumberScope
		{
            // This flag and the SMS and WeChat template-message flags below start as true, while
            // most other booleans in the class start as false.
            get { return mIsApplyBusinessNumberScope; }
            set
            {
                mIsApplyBusinessNumberScope = value;
            }
        }

        /// <summary>
        /// 是否应用短信发送
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否应用短信发送")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsApplySendSMS
		{
            get { return mIsApplySendSMS; }
            set
            {
                mIsApplySendSMS = value;
            }
        }

        /// <summary>
        /// 是否应用微信模板消息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否应用微信模板消息")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsApplySendWXTemplateMsg
		{
            get { return mIsApplySendWXTemplateMsg; }
            set
            {
                mIsApplySendWXTemplateMsg = value;
            }
        }

        /// <summary>
        /// 是否可以签单记账
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以签单记账")]
        [ModelPropertyData(IsAllowNull = false)]
        public bool IsCanChargeUp
		{
            // The attribute gives no DefaultValue, and the backing field has no initializer, so a
            // new object starts with the C# default false.
            get { return mIsCanChargeUp; }
            set
            {
                mIsCanChargeUp = value;
            }
        }

        /// <summary>
        /// BOSS系统网络用户账号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统网络用户账号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string BOSSUserCode
		{
            // A non-empty BOSSUserCode can make the row match the push-to-share condition on the
            // class, depending on the BDC_MuZi setting that the condition reads.
            get { return mBOSSUserCode; }
            set
            {
                mBOSSUserCode = value;
            }
        }

        /// <summary>
        /// BOSS系统标签—客户是否可以使用“在线报价”功能
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线报价”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public bool BOSSUserIsAllowed_App4OLBJ
		{
            // The five BOSSUserIsAllowed flags are independent booleans that start as false. Each
            // has its own column in both the load and the insert.
            get { return mBOSSUserIsAllowed_App4OLBJ; }
            set
            {
                mBOSSUserIsAllowed_App4OLBJ = value;
            }
        }

        /// <summary>
        /// BOSS系统标签—客户是否可以使用“在线对账”功能
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线对账”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public bool BOSSUserIsAllowed_App4OLDZ
		{
            get { return mBOSSUserIsAllowed_App4OLDZ; }
            set
            {
                mBOSSUserIsAllowed_App4OLDZ = value;
            }
        }

        /// <summary>
        /// BOSS系统标签—客户是否可以使用“在线进度”功能
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线进度”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public bool BOSSUserIsAllowed_App4OLJD
		{
            get { return mBOSSUserIsAllowed_App4OLJD; }
            set
            {
                mBOSSUserIsAllowed_App4OLJD = value;
            }
        }

        /// <summary>
        /// BOSS系统标签—客户是否可以使用“在线卡片”功能
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线卡片”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public bool BOSSUserIsAllowed_App4OLKP
		{
            get { return mBOSSUserIsAllowed_App4OLKP; }
            set
            {
                mBOSSUserIsAllowed_App4OLKP = value;
            }
        }

        /// <summary>
        /// BOSS系统标签—客户是否可以使用“在线积分”功能
        /// </summary>
        [ModelPropertyCommon(ChinaName = "BOSS系统标签—客户是否可以使用“在线积分”功能")]
        [ModelPropertyData(DefaultValue = false)]
        public bool BOSSUserIsAllowed_App4OLJF
		{
            get { return mBOSSUserIsAllowed_App4OLJF; }
            set
            {
                mBOSSUserIsAllowed_App4OLJF = value;
            }
        }

        /// <summary>
        /// 微信管家关注用户OpenId
        /// </summary>
        [ModelPropertyCommon(ChinaName = "微信管家关注用户OpenId")]
        [ModelPropertyData(DefaultValue="",DataLength= 100)]
        public string BOSSUserWXGZOpenId
		{
            get { return mBOSSUserWXGZOpenId; }
            set
            {
                mBOSSUserWXGZOpenId = value;
            }
        }

        /// <summary>
        /// 是否要求开票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否要求开票")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsMustOpenTickets
		{
            // The open-ticket flag and OpenTicketsPlusTaxRate are separate; the rate is stored
            // even when tickets are not required.
            get { return mIsMustOpenTickets; }
            set
            {
                mIsMustOpenTickets = value;
            }
        }

        /// <summary>
        /// 开票叠加税率
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开票叠加税率")]
        [ModelPropertyData(DefaultValue = 0.0000d)]
        public decimal OpenTicketsPlusTaxRate
		{
            // A decimal that starts at 0.0000. The setter accepts any value, including negative
            // ones.
            get { return mOpenTicketsPlusTaxRate; }
            set
            {
                mOpenTicketsPlusTaxRate = value;
            }
        }

        /// <summary>
        /// 是否必须质检
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否必须质检")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsMustDoQualityCheck
		{
            get { return mIsMustDoQualityCheck; }
            set
            {
                mIsMustDoQualityCheck = value;
            }
        }

        /// <summary>
        /// 常见要求
        /// </summary>
        [ModelPropertyCommon(ChinaName = "常见要求")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        public string UsualyRequest
		{
            // UsualyRequest has the largest declared length in the class, 4000 characters; as
            // elsewhere, the setter does not enforce it.
            get { return mUsualyRequest; }
            set
            {
                mUsualyRequest = value;
            }
        }

        /// <summary>
        /// 模板消息发送指定联络人员Id
        /// </summary>
        [ModelPropertyCommon(ChinaName = "模板消息发送指定联络人员Id")]
        [ModelPropertyData(DefaultValue="",DataLength= 100)]
        public string ReceiveMessageLinkmanId
		{
            // A string id with no reference or delete-check attribute, so this model does not tie
            // it to any table.
            get { return mReceiveMessageLinkmanId; }
            set
            {
                mReceiveMessageLinkmanId = value;
            }
        }

        /// <summary>
        /// 销售负责变更历史
        /// </summary>
        [ModelPropertyCommon(ChinaName = "销售负责变更历史")]
        [ModelPropertyData(DefaultValue = "")]
        public string ChargeUserChangeHistory
		{
            // No code in this class appends to the charge, service or project change histories;
            // they change only through their setters or when loaded.
            get { return mChargeUserChangeHistory; }
            set
            {
                mChargeUserChangeHistory = value;
            }
        }

        /// <summary>
        /// 服务负责变更历史
        /// </summary>
        [ModelPropertyCommon(ChinaName = "服务负责变更历史")]
        [ModelPropertyData(DefaultValue = "")]
        public string ServiceUserChangeHistory
		{
            get { return mServiceUserChangeHistory; }
            set
            {
                mServiceUserChangeHistory = value;
            }
        }

        /// <summary>
        /// 项目负责员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目负责员工编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有部分“客户资料”的“项目负责人员”为当前用户。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName="Acc4ProjectUserName", IsContainEmptyUser = true, IsExcludeLockedUser = true, IsExcludedLeavedUser = true, IsOnlyCurrentShop = true, IsOnlyProduceMan = false, UserMustHavePurview = "")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-7;5-7;V-7",IsCanEditWhenHasPurviews = "CRM_Customer_UpdateAdv4ChargeUser")]
        public string ProjectUserCode
		{
            // Works like ChargeUserCode: its user combo writes Acc4ProjectUserName, and the setter
            // does not touch ProjectUserChangeHistory.
            get { return mProjectUserCode; }
            set
            {
                mProjectUserCode = value;
            }
        }

        /// <summary>
        /// 项目负责变更历史
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目负责变更历史")]
        [ModelPropertyData(DefaultValue = "")]
        public string ProjectUserChangeHistory
		{
            get { return mProjectUserChangeHistory; }
            set
            {
                mProjectUserChangeHistory = value;
            }
        }

        /// <summary>
        /// 项目负责员工姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "项目负责员工姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4ProjectUserName
		{
            get { return mAcc4ProjectUserName; }
            set
            {
                mAcc4ProjectUserName = value;
            }
        }

        /// <summary>
        /// 对账备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对账备注")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "", DataLength= 100)]
        public string Remark4MonthlyClose
		{
            // A nullable monthly-close remark, stored independently of MonthlyCloseDay and
            // DefaultBalanceMode.
            get { return mRemark4MonthlyClose; }
            set
            {
                mRemark4MonthlyClose = value;
            }
        }

        /// <summary>
        /// 是否是内协客户
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否是内协客户")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsEnableInnerSourcing
		{
            // A plain boolean that starts as false; it is loaded and inserted like the other
            // flags.
            get { return mIsEnableInnerSourcing; }
            set
            {
                mIsEnableInnerSourcing = value;
            }
        }

        /// <summary>
        /// 是否可以扣减预存
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可以扣减预存")]
        [ModelPropertyData(IsAllowNull = false)]
        public bool IsCanPreGathering
		{
            // Like IsCanChargeUp, it has no DefaultValue or initializer and starts as false.
            get { return mIsCanPreGathering; }
            set
            {
                mIsCanPreGathering = value;
            }
        }

        /// <summary>
        /// 百度LBS的经度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "百度LBS的经度")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData(DefaultValue= 0.000000000000d, IsAllowNull = false)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal BaiduPointLng
		{
            // Longitude and latitude are decimals that start at zero, are loaded from and written
            // to their own columns, and are never range-checked.
            get { return mBaiduPointLng; }
            set
            {
                mBaiduPointLng = value;
            }
        }
        
        /// <summary>
        /// 百度LBS的纬度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "百度LBS的纬度")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData(DefaultValue = 0.000000000000d, IsAllowNull = false)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal BaiduPointLat
		{
            get { return mBaiduPointLat; }
            set
            {
                mBaiduPointLat = value;
            }
        }
        #endregion

        #region NOSAVE
        /// <summary>
        /// The NOSAVE region is memory-only: AE_GetModelInstance never reads these values, and the
        /// insert statement has no columns for them. The point and reminder counts are strings that
        /// start as "0", not numbers.
        /// </summary>
        protected string mNOSAVE_Point4Bonus = "0";

        /// <summary>
        /// 消费积分
        /// </summary>
        [ModelPropertyCommon(ChinaName = "消费积分")]
		[ModelPropertyData(DefaultValue = "0",DataLength=100)]
        public string NOSAVE_Point4Bonus
		{
        	get{return mNOSAVE_Point4Bonus;}
        	set {
        	   mNOSAVE_Point4Bonus=value;
        	}
        }

        /// <summary>
        /// The recharge points start as the string "0" and keep whatever text a caller assigns.
        /// </summary>
        protected string mNOSAVE_Point4Recharge = "0";

        /// <summary>
        /// 储值积分
        /// </summary>
        [ModelPropertyCommon(ChinaName = "储值积分")]
		[ModelPropertyData(DefaultValue = "0",DataLength=100)]
        public string NOSAVE_Point4Recharge
		{
        	get{return mNOSAVE_Point4Recharge;}
        	set {
        	   mNOSAVE_Point4Recharge=value;
        	}
        }

		/// <summary>
		/// This field is declared protected like the point fields, so derived classes can reach it
		/// directly.
		/// </summary>
		protected string mNOSAVE_Remand4Select_NewJobBill = "0";

        /// <summary>
        /// 提醒数量（开单）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "提醒数量（开单）")]
        [ModelPropertyData(DefaultValue = "0", DataLength = 100)]
        public string NOSAVE_Remand4Select_NewJobBill { get { return mNOSAVE_Remand4Select_NewJobBill; } set { mNOSAVE_Remand4Select_NewJobBill = value; } }

        /// <summary>
        /// The same kind of in-memory string counter, for bill-related reminders.
        /// </summary>
        protected string mNOSAVE_Remand4View_BillRelated = "0";

        /// <summary>
        /// 提醒数量（单据）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "提醒数量（单据）")]
        [ModelPropertyData(DefaultValue = "0",DataLength=100)]
        public string NOSAVE_Remand4View_BillRelated { get { return mNOSAVE_Remand4View_BillRelated; } set { mNOSAVE_Remand4View_BillRelated = value; } }

        /// <summary>
        /// A private flag that starts as false. Within this class it is only stored and returned;
        /// no setter here reads it.
        /// </summary>
        private bool mNOSAVE_IsUpdatingWhenBinding = false;

        public bool NOSAVE_IsUpdatingWhenBinding { get { return mNOSAVE_IsUpdatingWhenBinding; } set { mNOSAVE_IsUpdatingWhenBinding = value; } }

        /// <summary>
        /// No initializer, so it starts as false. Like the flag above, nothing in this class reads
        /// it.
        /// </summary>
        private bool mNOSAVE_IsUpdatingWhenAutoChangeCustomerGroupSpecCode;

        public bool NOSAVE_IsUpdatingWhenAutoChangeCustomerGroupSpecCode
        {
            get
            {
                return mNOSAVE_IsUpdatingWhenAutoChangeCustomerGroupSpecCode;
            }
            set
            {
                mNOSAVE_IsUpdatingWhenAutoChangeCustomerGroupSpecCode = value;
            }
        }
        #endregion

        #region Field
        /// <summary>
        /// Every string field starts as an empty string, not null. The insert parameters rely on
        /// that for every column except NameFPI and the two account codes, which map null to
        /// DBNull.
        /// </summary>
        private string mCode=string.Empty;
        private string mAddress=string.Empty;
        private int mCreditDays=0;
        private string mCreditEnumItemCode=string.Empty;
        private decimal mCreditLimited=0.00M;
        private bool mDefaultBalanceMode=false;
        private string mFax=string.Empty;
        private string mGroupSpecCode=string.Empty;
        private string mIndustryEnumItemCode=string.Empty;
        private int mMonthlyCloseDay=0;
        private string mName=string.Empty;
        private string mNameFPI=string.Empty;
        private string mNameShort=string.Empty;
        private string mOtherContact=string.Empty;
        private string mParentBDCode=string.Empty;
        private string mMan=string.Empty;
        private string mPhone=string.Empty;
        private string mPrereceivedAccountCode=string.Empty;
        private string mReceivableAccountCode=string.Empty;
        private string mRelationEnumItemCode=string.Empty;
        private string mSourceEnumItemCode=string.Empty;
        private int mUnSubmitAlarmDays=0;
        private string mValueEnumItemCode=string.Empty;
        /// <summary>
        /// This empty initial value is always overwritten by the constructors, so every Customer
        /// begins with a mode of "Organ" or the value passed in.
        /// </summary>
        private string mMode=string.Empty;
        private string mParentCustomerCode=string.Empty;
        /// <summary>
        /// The only non-empty string default among the saved fields; see Website.
        /// </summary>
        private string mWebsite="http://";
        private string mQQNumber=string.Empty;
        private string mEMail=string.Empty;
        private string mZipCode=string.Empty;
        private string mWeChatNumber=string.Empty;
        /// <summary>
        /// -1 is the value the Hot radio group labels as none.
        /// </summary>
        private int mHot=-1;
        private bool mIsLockInNewJobBill=false;
        private string mLockInNewJobBillReson=string.Empty;
        private string mCreateUserCode=string.Empty;
        private string mAcc4CreateUserName=string.Empty;
        private string mChargeUserCode=string.Empty;
        private string mAcc4ChargeUserName=string.Empty;
        private string mServiceUserCode=string.Empty;
        private string mAcc4ServiceUserName=string.Empty;
        private string mProjectUserCode=string.Empty;
        private string mAcc4ProjectUserName = string.Empty;
        private decimal mGoodDistance=1.00M;
        private string mUsualProduceRemark=string.Empty;
        private string mDate4Start=string.Empty;
        private string mZiDingYiA=string.Empty;
        private string mZiDingYiB=string.Empty;
        private string mZiDingYiC=string.Empty;
        private string mZiDingYiD=string.Empty;
        private string mZiDingYiE=string.Empty;
        private int mShopCode=0;
        private bool mIsShare=false;
        private string mShareScope4ShopStyle = string.Empty;
        private string mShareScope4ShopGroup=string.Empty;
        private string mShareScope4ShopCluster=string.Empty;
        private string mShareScope4ShopArea = string.Empty;
        private int mICCardNumbers=0;
        private string mIndividual_Loves=string.Empty;
        private string mIndividual_Company=string.Empty;
        private string mOrgan_StaffSizeEnumItemCode=string.Empty;
        private string mOrgan_TypeEnumItemCode=string.Empty;
        private string mProject_StartDate=string.Empty;
        private string mProject_EndDate=string.Empty;
        private string mProject_TypeEnumItemCode=string.Empty;
        private string mProject_ProgressEnumItemCode=string.Empty;
        private string mProject_CustomerACode = string.Empty;
        private string mProject_Acc4CustomerAName=string.Empty;
        private string mProject_CustomerBCode = string.Empty;
        private string mProject_Acc4CustomerBName = string.Empty;
        private string mProject_CustomerCCode = string.Empty;
        private string mProject_Acc4CustomerCName = string.Empty;
        private string mProject_CustomerDCode = string.Empty;
        private string mProject_Acc4CustomerDName = string.Empty;
        private string mDate4End=string.Empty;
        private string mBOSSUserCode=string.Empty;
        private bool mBOSSUserIsAllowed_App4OLBJ=false;
        private bool mBOSSUserIsAllowed_App4OLDZ=false;
        private bool mBOSSUserIsAllowed_App4OLJD=false;
        private bool mBOSSUserIsAllowed_App4OLKP=false;
        private bool mBOSSUserIsAllowed_App4OLJF=false;
        private string mBOSSUserWXGZOpenId=string.Empty;
        private string mDefaultSendAndGetDemands=string.Empty;
        private bool mIsApplyBusinessNumberScope = true;
        private bool mIsApplySendSMS = true;
        private bool mIsApplySendWXTemplateMsg = true;
        private bool mIsMustOpenTickets=false;
        private decimal mOpenTicketsPlusTaxRate=0.0000M;
        private bool mIsMustDoQualityCheck=false;
        private string mUsualyRequest = string.Empty;
        private string mReceiveMessagePhone=string.Empty;
        private string mReceiveMessageLinkmanId=string.Empty;
        private string mChargeUserChangeHistory=string.Empty;
        private string mServiceUserChangeHistory=string.Empty;
        private string mProjectUserChangeHistory=string.Empty;
        private string mRemark4MonthlyClose=string.Empty;
        private bool mIsEnableInnerSourcing=false;
        private decimal mBaiduPointLng=0.000000000000M;
        private decimal mBaiduPointLat=0.000000000000M;
        /// <summary>
        /// These two flags have no initializer and take the C# default false.
        /// </summary>
        private bool mIsCanChargeUp;
        private bool mIsCanPreGathering;
        #endregion

        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public Customer()
        {
            // The default Mode is "Organ", so Organ_ fields are writable at once, while non-empty
            // Individual_ and Project_ values are rejected until Mode changes.
            mMode = "Organ";
            // These two assignments repeat the values already given by the field initializers.
            mCreditLimited=0.00M;
            mGoodDistance=1.00M;
            // Writes the field directly, so the time of day is kept; assigning through FundDate
            // would truncate it to midnight.
            mFundDate =DateTime.Now;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public Customer(string mode)
        {
            // The mode is stored unchecked. A null or empty mode lets the Individual_ setters
            // accept values, while the Organ_ and Project_ setters still reject non-empty input.
            mMode = mode;
            mCreditLimited=0.00M;
            mGoodDistance=1.00M;
            mFundDate =DateTime.Now;
        }

        /// <summary>
        /// 构造函数：由数据读取器的当前行装载
        /// </summary>
        public Customer(IDataReader reader)
            : base(reader)
        {
        }
        #endregion

        #region ToString
        /// <summary>
        /// ToString
        /// </summary>
        public override string ToString()
        {
            // For example, Code "C01", Name "X" and an empty Phone give "C01/X/". A null property
            // prints as an empty segment.
            return string.Format("{0}/{1}/{2}", Code, Name, Phone);
        }
        #endregion

        #region 重载父类方法
            #region 构造EPA文件的根路径
            /// <summary>
            /// 构造EPA文件的根路径
            /// </summary>
            /// <returns>EPA文件的根路径</returns>
            public override string OnBuildEPAFileRootPath()
            {
                // Each call computes the path again from the year and month of Sys4CreateTime,
                // then Code, Name and Id joined by hyphens. The stored EPAFileRootPath is loaded
                // and inserted separately and is not updated here.
                return string.Format("/业务资料/客户/{0}/{1}-{2}-{3}",Sys4CreateTime.ToString("yyyy-MM"), Code, Name, Id.ToString());
            }
            #endregion

            #region 构造用户关注项目的标题
            /// <summary>
            /// 构造用户关注项目的标题
            /// </summary>
            /// <returns>用户关注项目的标题</returns>
            public override string OnBuildUserFocusItemTilte()
            {
                // Always prefixes the bracketed word 客户, meaning customer, so Name "X" gives
                // "[客户]X".
                return string.Format("[{0}]{1}", "客户", Name);
            }
            #endregion
        #endregion

        #region 静态方法

        #region 静态公开方法-把一个DataRow转换成Model实例
        /// <summary>
        /// 静态公开方法-把一个DataRow转换成Model实例
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>CRM_Customer</returns>
        public static Customer AE_GetModelInstance(DataRow row)
        {
            // Any failure during mapping is caught below and turns into a null result. Causes
            // include a missing column, DBNull in a column cast to a value type, or an Id that is
            // not a GUID, so callers must check for null.
            try
            {
                // Starts from the parameterless constructor, so Mode is "Organ" and FundDate is
                // the current time until the row overwrites them.
                Customer obj = new Customer();
                // Marks the object as already stored, as opposed to one created for insertion.
                obj.IsNew = false;
                // The Guid constructor throws on text that is not a GUID, which ends the mapping
                // with null.
                obj.Id = new Guid(row["Id"].ToString());
                // ToString on a DBNull column gives an empty string, so these string columns load
                // as empty rather than null.
                obj.Code = row["Code"].ToString();
                obj.Name = row["Name"].ToString();
                // NameFPI and the two account codes check for DBNull explicitly, mirroring the
                // insert, which writes their null fields as DBNull.
                if (row["NameFPI"] == DBNull.Value)
                {
                    obj.NameFPI = string.Empty;
                }
                else
                {
                    obj.NameFPI = DataConvertHelper.StoneConvert<string>(row["NameFPI"],null);
                }
                obj.NameShort = row["NameShort"].ToString();
                obj.ParentBDCode= row["ParentBDCode"].ToString();
                obj.Address = row["Address"].ToString();
                obj.Man = row["Man"].ToString();
                obj.Phone = row["Phone"].ToString();
                obj.Fax = row["Fax"].ToString();
                obj.OtherContact = row["OtherContact"].ToString();
                // This line must stay before MonthlyCloseDay. A row with balance mode false and
                // close day 25 loads 25 in this order, but if the lines were swapped the false
                // setter would reset the day to 0.
                obj.DefaultBalanceMode = (bool)row["DefaultBalanceMode"];
                // A direct unboxing cast needs the column to hold exactly an int. DBNull or
                // another numeric type throws, and the whole row then maps to null.
                obj.MonthlyCloseDay = (int)row["MonthlyCloseDay"];
                obj.Description= row["Description"].ToString();
                obj.Remark= row["Remark"].ToString();
                obj.CreditEnumItemCode = row["CreditEnumItemCode"].ToString();
                obj.IndustryEnumItemCode = row["IndustryEnumItemCode"].ToString();
                obj.RelationEnumItemCode = row["RelationEnumItemCode"].ToString();
                obj.SourceEnumItemCode = row["SourceEnumItemCode"].ToString();
                obj.ValueEnumItemCode = row["ValueEnumItemCode"].ToString();
                obj.GroupSpecCode = row["GroupSpecCode"].ToString();
                // The setter truncates the loaded value to its date part.
                obj.FundDate = (DateTime)row["FundDate"];
                obj.IsCanChargeUp = (bool)row["IsCanChargeUp"];
                if (row["ReceivableAccountCode"] == DBNull.Value)
                {
                    obj.ReceivableAccountCode = string.Empty;
                }
                else
                {
                    obj.ReceivableAccountCode = DataConvertHelper.StoneConvert<string>(row["ReceivableAccountCode"],null);
                }
                if (row["PrereceivedAccountCode"] == DBNull.Value)
                {
                    obj.PrereceivedAccountCode = string.Empty;
                }
                else
                {
                    obj.PrereceivedAccountCode = DataConvertHelper.StoneConvert<string>(row["PrereceivedAccountCode"],null);
                }
                // Like the other value-type columns, this one is cast directly, so DBNull here
                // ends the mapping with null.
                obj.CreditLimited = (decimal)row["CreditLimited"];
                obj.CreditDays = (int)row["CreditDays"];
                obj.UnSubmitAlarmDays = (int)row["UnSubmitAlarmDays"];
                obj.ParentCustomerCode= row["ParentCustomerCode"].ToString();
                obj.Website= row["Website"].ToString();
                obj.QQNumber= row["QQNumber"].ToString();
                obj.EMail= row["EMail"].ToString();
                obj.ZipCode= row["ZipCode"].ToString();
                // Mode is assigned here, before the Individual_, Organ_ and Project_ columns
                // further down. Moving those lines above this one would gate them by the
                // constructor's "Organ" instead of the row's mode.
                obj.Mode = row["Mode"].ToString();
                obj.Hot = (int)row["Hot"];
                obj.IsLockInNewJobBill = (bool)row["IsLockInNewJobBill"];
                obj.CreateUserCode = row["CreateUserCode"].ToString();
                obj.Acc4CreateUserName = row["Acc4CreateUserName"].ToString();
                obj.GoodDistance = (decimal)row["GoodDistance"];
                obj.Date4Start = row["Date4Start"].ToString();
                obj.Date4End = row["Date4End"].ToString();
                obj.UsualProduceRemark= row["UsualProduceRemark"].ToString();
                obj.ZiDingYiA= row["ZiDingYiA"].ToString();
                obj.ZiDingYiB= row["ZiDingYiB"].ToString();
                obj.ZiDingYiC= row["ZiDingYiC"].ToString();
                obj.ZiDingYiD= row["ZiDingYiD"].ToString();
                obj.ZiDingYiE= row["ZiDingYiE"].ToString();
                // The value goes through an int conversion with 0 as the second argument.
                obj.ShopCode= DataConvertHelper.StoneConvert<int>(row["ShopCode"],0);
                obj.IsShare = (bool)row["IsShare"];
                obj.ICCardNumbers = (int)row["ICCardNumbers"];
                obj.ChargeUserCode = row["ChargeUserCode"].ToString();
                obj.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                obj.ServiceUserCode = row["ServiceUserCode"].ToString();
                obj.Acc4ServiceUserName = row["Acc4ServiceUserName"].ToString();
                // Loads the stored path as it is; OnBuildEPAFileRootPath is not called here.
                obj.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // Under the row's Mode, non-empty individual values on a non-Individual row are
                // dropped, so a load followed by an insert would not carry them over.
                obj.Individual_Loves= row["Individual_Loves"].ToString();
                obj.Individual_Company= row["Individual_Company"].ToString();
                obj.Organ_StaffSizeEnumItemCode = row["Organ_StaffSizeEnumItemCode"].ToString();
                obj.Organ_TypeEnumItemCode = row["Organ_TypeEnumItemCode"].ToString();
                obj.Project_TypeEnumItemCode = row["Project_TypeEnumItemCode"].ToString();
                obj.Project_ProgressEnumItemCode = row["Project_ProgressEnumItemCode"].ToString();
                // On a Project row, the stored text is parsed and reformatted again. On any other
                // row, a non-empty date is dropped, and an empty column leaves the field at its
                // initial empty string.
                obj.Project_StartDate = row["Project_StartDate"].ToString();
                obj.Project_EndDate = row["Project_EndDate"].ToString();
                obj.Project_CustomerACode = row["Project_CustomerACode"].ToString();
                obj.Project_CustomerBCode = row["Project_CustomerBCode"].ToString();
                // Sys4Version is cast to long and Sys4EditVersion further down to int; these
                // unboxing casts need exactly those column types.
                obj.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                obj.Sys4Version = (long)row["Sys4Version"];
                obj.BOSSUserCode= row["BOSSUserCode"].ToString();
                obj.BOSSUserIsAllowed_App4OLBJ = row["BOSSUserIsAllowed_App4OLBJ"] != DBNull.Value && (bool)row["BOSSUserIsAllowed_App4OLBJ"];
                obj.BOSSUserIsAllowed_App4OLDZ = row["BOSSUserIsAllowed_App4OLDZ"] != DBNull.Value && (bool)row["BOSSUserIsAllowed_App4OLDZ"];
                obj.BOSSUserIsAllowed_App4OLJD = row["BOSSUserIsAllowed_App4OLJD"] != DBNull.Value && (bool)row["BOSSUserIsAllowed_App4OLJD"];
                obj.BOSSUserIsAllowed_App4OLKP = row["BOSSUserIsAllowed_App4OLKP"] != DBNull.Value && (bool)row["BOSSUserIsAllowed_App4OLKP"];
                obj.BOSSUserIsAllowed_App4OLJF = row["BOSSUserIsAllowed_App4OLJF"] != DBNull.Value && (bool)row["BOSSUserIsAllowed_App4OLJF"];
                obj.DefaultSendAndGetDemands= row["DefaultSendAndGetDemands"].ToString();
                obj.IsApplyBusinessNumberScope = (bool)row["IsApplyBusinessNumberScope"];
                obj.IsApplySendSMS = (bool)row["IsApplySendSMS"];
                obj.IsMustOpenTickets = (bool)row["IsMustOpenTickets"];
                obj.OpenTicketsPlusTaxRate = (decimal)row["OpenTicketsPlusTaxRate"];
                obj.IsMustDoQualityCheck = (bool)row["IsMustDoQualityCheck"];
                obj.UsualyRequest= row["UsualyRequest"].ToString();
                obj.ChargeUserChangeHistory= row["ChargeUserChangeHistory"].ToString();
                obj.ServiceUserChangeHistory= row["ServiceUserChangeHistory"].ToString();
                obj.Remark4MonthlyClose= row["Remark4MonthlyClose"].ToString();
                obj.LockInNewJobBillReson= row["LockInNewJobBillReson"].ToString();
                obj.IsEnableInnerSourcing = (bool)row["IsEnableInnerSourcing"];
                obj.IsCanPreGathering = (bool)row["IsCanPreGathering"];
                obj.BaiduPointLng = (decimal)row["BaiduPointLng"];
                obj.BaiduPointLat = (decimal)row["BaiduPointLat"];
                obj.ReceiveMessagePhone= row["ReceiveMessagePhone"].ToString();
                obj.WeChatNumber= row["WeChatNumber"].ToString();
                obj.Sys4EditVersion = (int)row["Sys4EditVersion"];
                obj.BOSSUserWXGZOpenId= row["BOSSUserWXGZOpenId"].ToString();
                obj.IsApplySendWXTemplateMsg = (bool)row["IsApplySendWXTemplateMsg"];
                obj.Project_CustomerCCode= row["Project_CustomerCCode"].ToString();
                obj.Project_CustomerDCode= row["Project_CustomerDCode"].ToString();
                obj.ReceiveMessageLinkmanId= row["ReceiveMessageLinkmanId"].ToString();
                // The participant names load after their codes and pass through the same Project
                // gate.
                obj.Project_Acc4CustomerAName= row["Project_Acc4CustomerAName"].ToString();
                obj.Project_Acc4CustomerBName= row["Project_Acc4CustomerBName"].ToString();
                obj.Project_Acc4CustomerCName= row["Project_Acc4CustomerCName"].ToString();
                obj.Project_Acc4CustomerDName= row["Project_Acc4CustomerDName"].ToString();
                obj.ProjectUserCode= row["ProjectUserCode"].ToString();
                obj.ProjectUserChangeHistory= row["ProjectUserChangeHistory"].ToString();
                obj.Acc4ProjectUserName= row["Acc4ProjectUserName"].ToString();
                obj.ShareScope4ShopStyle = row["ShareScope4ShopStyle"].ToString();
                obj.ShareScope4ShopGroup = row["ShareScope4ShopGroup"].ToString();
                obj.ShareScope4ShopCluster = row["ShareScope4ShopCluster"].ToString();
                obj.ShareScope4ShopArea = row["ShareScope4ShopArea"].ToString();
                // Every saved column has been assigned; the NOSAVE values keep their in-memory
                // defaults.
                return obj;
            }
            catch (Exception ex)
            {
                // Logs the exception with a context tag naming this method, then returns null
                // instead of rethrowing.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance");
                return null;
            }
        }
        #endregion

        #region 静态公开方法-把一个DataTable转换成ArrayList实例
        /// <summary>
        /// 静态公开方法-把一个DataTable转换成ArrayList实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>ArrayList</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A row that fails does not stop this loop. The row overload returns null, and that
            // row is left out of the list.
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Calls the DataRow overload; the result is added only when it is not null.
                    if (AE_GetModelInstance(row) is Customer item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-row mapping, such as a null table, and
                // then the whole result is null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        #endregion

        #region 静态公开方法-把一个DataTable转换成泛型IList实例
        /// <summary>
        /// 静态公开方法-把一个DataTable转换成泛型IList实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>IList&lt;Customer&gt;</returns>
        public static IList<Customer> AE_GetModelInstanceIList(DataTable table)
        {
            // Same behaviour as the ArrayList version, but the result is a List<Customer> returned
            // as IList. Rows that fail to map are left out.
            try
            {
                IList<Customer> list = new List<Customer>();
                foreach (DataRow row in table.Rows)
                {
                    if (Customer.AE_GetModelInstance(row) is Customer item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // A null table, or any other failure outside row mapping, returns null rather than
                // an empty list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "CRM_Customer.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
        #endregion

        #region 构造对象插入Sql时用

        #region 公开方法-构建一个插入的Sql字符串
        /// <summary>
        /// 公开方法-构建一个插入的Sql字符串
        /// </summary>
        /// <returns>插入的Sql字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders follow the same order, and every
            // placeholder must match a parameter from AE_GetInsertSqlParameters. Adding a saved
            // column means editing this string, that array and AE_GetModelInstance together.
            return "INSERT INTO [CRM_Customer] ([Id],[Code],[Name],[NameFPI],[NameShort],[ParentBDCode],[Address],[Man],[Phone],[Fax],[OtherContact],[DefaultBalanceMode],[MonthlyCloseDay],[Description],[Remark],[CreditEnumItemCode],[IndustryEnumItemCode],[RelationEnumItemCode],[SourceEnumItemCode],[ValueEnumItemCode],[GroupSpecCode],[FundDate],[IsCanChargeUp],[ReceivableAccountCode],[PrereceivedAccountCode],[CreditLimited],[CreditDays],[UnSubmitAlarmDays],[ParentCustomerCode],[Website],[QQNumber],[EMail],[ZipCode],[Mode],[Hot],[IsLockInNewJobBill],[CreateUserCode],[Acc4CreateUserName],[GoodDistance],[Date4Start],[Date4End],[UsualProduceRemark],[ZiDingYiA],[ZiDingYiB],[ZiDingYiC],[ZiDingYiD],[ZiDingYiE],[ShopCode],[IsShare],[ICCardNumbers],[ChargeUserCode],[Acc4ChargeUserName],[ServiceUserCode],[Acc4ServiceUserName],[EPAFileRootPath],[Individual_Loves],[Individual_Company],[Organ_StaffSizeEnumItemCode],[Organ_TypeEnumItemCode],[Project_TypeEnumItemCode],[Project_ProgressEnumItemCode],[Project_StartDate],[Project_EndDate],[Project_CustomerACode],[Project_CustomerBCode],[Sys4CreateTime],[Sys4Version],[BOSSUserCode],[BOSSUserIsAllowed_App4OLBJ],[BOSSUserIsAllowed_App4OLDZ],[BOSSUserIsAllowed_App4OLJD],[BOSSUserIsAllowed_App4OLKP],[BOSSUserIsAllowed_App4OLJF],[DefaultSendAndGetDemands],[IsApplyBusinessNumberScope],[IsApplySendSMS],[IsMustOpenTickets],[OpenTicketsPlusTaxRate],[IsMustDoQualityCheck],[UsualyRequest],[ChargeUserChangeHistory],[ServiceUserChangeHistory],[Remark4MonthlyClose],[LockInNewJobBillReson],[IsEnableInnerSourcing],[IsCanPreGathering],[BaiduPointLng],[BaiduPointLat],[ReceiveMessagePhone],[WeChatNumber],[Sys4EditVersion],[BOSSUserWXGZOpenId],[IsApplySendWXTemplateMsg],[Project_CustomerCCode],[Project_CustomerDCode],[ReceiveMessageLinkmanId],[Project_Acc4CustomerAName],[Project_Acc4CustomerBName],[Project_Acc4CustomerCName],[Project_Acc4CustomerDName],[ProjectUserCode],[ProjectUserChangeHistory],[Acc4ProjectUserName],[ShareScope4ShopStyle],[ShareScope4ShopGroup],[ShareScope4ShopCluster],[ShareScope4ShopArea]) VALUES (@Id,@Code,@Name,@NameFPI,@NameShort,@ParentBDCode,@Address,@Man,@Phone,@Fax,@OtherContact,@DefaultBalanceMode,@MonthlyCloseDay,@Description,@Remark,@CreditEnumItemCode,@IndustryEnumItemCode,@RelationEnumItemCode,@SourceEnumItemCode,@ValueEnumItemCode,@GroupSpecCode,@FundDate,@IsCanChargeUp,@ReceivableAccountCode,@PrereceivedAccountCode,@CreditLimited,@CreditDays,@UnSubmitAlarmDays,@ParentCustomerCode,@Website,@QQNumber,@EMail,@ZipCode,@Mode,@Hot,@IsLockInNewJobBill,@CreateUserCode,@Acc4CreateUserName,@GoodDistance,@Date4Start,@Date4End,@UsualProduceRemark,@ZiDingYiA,@ZiDingYiB,@ZiDingYiC,@ZiDingYiD,@ZiDingYiE,@ShopCode,@IsShare,@ICCardNumbers,@ChargeUserCode,@Acc4ChargeUserName,@ServiceUserCode,@Acc4ServiceUserName,@EPAFileRootPath,@Individual_Loves,@Individual_Company,@Organ_StaffSizeEnumItemCode,@Organ_TypeEnumItemCode,@Project_TypeEnumItemCode,@Project_ProgressEnumItemCode,@Project_StartDate,@Project_EndDate,@Project_CustomerACode,@Project_CustomerBCode,@Sys4CreateTime,@Sys4Version,@BOSSUserCode,@BOSSUserIsAllowed_App4OLBJ,@BOSSUserIsAllowed_App4OLDZ,@BOSSUserIsAllowed_App4OLJD,@BOSSUserIsAllowed_App4OLKP,@BOSSUserIsAllowed_App4OLJF,@DefaultSendAndGetDemands,@IsApplyBusinessNumberScope,@IsApplySendSMS,@IsMustOpenTickets,@OpenTicketsPlusTaxRate,@IsMustDoQualityCheck,@UsualyRequest,@ChargeUserChangeHistory,@ServiceUserChangeHistory,@Remark4MonthlyClose,@LockInNewJobBillReson,@IsEnableInnerSourcing,@IsCanPreGathering,@BaiduPointLng,@BaiduPointLat,@ReceiveMessagePhone,@WeChatNumber,@Sys4EditVersion,@BOSSUserWXGZOpenId,@IsApplySendWXTemplateMsg,@Project_CustomerCCode,@Project_CustomerDCode,@ReceiveMessageLinkmanId,@Project_Acc4CustomerAName,@Project_Acc4CustomerBName,@Project_Acc4CustomerCName,@Project_Acc4CustomerDName,@ProjectUserCode,@ProjectUserChangeHistory,@Acc4ProjectUserName,@ShareScope4ShopStyle,@ShareScope4ShopGroup,@ShareScope4ShopCluster,@ShareScope4ShopArea)";
        }
        #endregion

        #region 公开方法-构建好插入方法的参数数据（非主键）
        /// <summary>
        /// 公开方法-构建好插入方法的参数数据（非主键）
        /// </summary>
        /// <returns>参数数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names are given without the at-sign, which SqlClient matches to the @-prefixed
            // placeholders. Values come from the backing fields, plus inherited members such as Id
            // and Sys4CreateTime. Only NameFPI and the two account codes turn null into DBNull;
            // the other strings rely on the non-null initial values unless a setter was given
            // null.
            SqlParameter[] spList = new SqlParameter[]{
                                                       new SqlParameter("Id", Id),
                                                       new SqlParameter("Code", mCode),
                                                       new SqlParameter("Name", mName),
                                                       mNameFPI==null?new SqlParameter("NameFPI", DBNull.Value):new SqlParameter("NameFPI", mNameFPI),
                                                       new SqlParameter("NameShort", mNameShort),
                                                       new SqlParameter("ParentBDCode", mParentBDCode),
                                                       new SqlParameter("Address", mAddress),
                                                       new SqlParameter("Man", mMan),
                                                       new SqlParameter("Phone", mPhone),
                                                       new SqlParameter("Fax", mFax),
                                                       new SqlParameter("OtherContact", mOtherContact),
                                                       new SqlParameter("DefaultBalanceMode", mDefaultBalanceMode),
                                                       new SqlParameter("MonthlyCloseDay", mMonthlyCloseDay),
                                                       new SqlParameter("Description", mDescription),
                                                       new SqlParameter("Remark", mRemark),
                                                       new SqlParameter("CreditEnumItemCode", mCreditEnumItemCode),
                                                       new SqlParameter("IndustryEnumItemCode", mIndustryEnumItemCode),
                                                       new SqlParameter("RelationEnumItemCode", mRelationEnumItemCode),
                                                       new SqlParameter("SourceEnumItemCode", mSourceEnumItemCode),
                                                       new SqlParameter("ValueEnumItemCode", mValueEnumItemCode),
                                                       new SqlParameter("GroupSpecCode", mGroupSpecCode),
                                                       new SqlParameter("FundDate", mFundDate),
                                                       new SqlParameter("IsCanChargeUp", mIsCanChargeUp),
                                                       mReceivableAccountCode==null?new SqlParameter("ReceivableAccountCode", DBNull.Value):new SqlParameter("ReceivableAccountCode", mReceivableAccountCode),
                                                       mPrereceivedAccountCode==null?new SqlParameter("PrereceivedAccountCode", DBNull.Value):new SqlParameter("PrereceivedAccountCode", mPrereceivedAccountCode),
                                                       new SqlParameter("CreditLimited", mCreditLimited),
                                                       new SqlParameter("CreditDays", mCreditDays),
                                                       new SqlParameter("UnSubmitAlarmDays", mUnSubmitAlarmDays),
                                                       new SqlParameter("ParentCustomerCode", mParentCustomerCode),
                                                       new SqlParameter("Website", mWebsite),
                                                       new SqlParameter("QQNumber", mQQNumber),
                                                       new SqlParameter("EMail", mEMail),
                                                       new SqlParameter("ZipCode", mZipCode),
                                                       new SqlParameter("Mode", mMode),
                                                       new SqlParameter("Hot", mHot),
                                                       new SqlParameter("IsLockInNewJobBill", mIsLockInNewJobBill),
                                                       new SqlParameter("CreateUserCode", mCreateUserCode),
                                                       new SqlParameter("Acc4CreateUserName", mAcc4CreateUserName),
                                                       new SqlParameter("GoodDistance", mGoodDistance),
                                                       new SqlParameter("Date4Start", mDate4Start),
                                                       new SqlParameter("Date4End", mDate4End),
                                                       new SqlParameter("UsualProduceRemark", mUsualProduceRemark),
                                                       new SqlParameter("ZiDingYiA", mZiDingYiA),
                                                       new SqlParameter("ZiDingYiB", mZiDingYiB),
                                                       new SqlParameter("ZiDingYiC", mZiDingYiC),
                                                       new SqlParameter("ZiDingYiD", mZiDingYiD),
                                                       new SqlParameter("ZiDingYiE", mZiDingYiE),
                                                       new SqlParameter("ShopCode", mShopCode),
                                                       new SqlParameter("IsShare", mIsShare),
                                                       new SqlParameter("ICCardNumbers", mICCardNumbers),                                                       
                                                       new SqlParameter("ChargeUserCode", mChargeUserCode),
                                                       new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                                                       new SqlParameter("ServiceUserCode", mServiceUserCode),
                                                       new SqlParameter("Acc4ServiceUserName", mAcc4ServiceUserName),
                                                       new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                                                       new SqlParameter("Individual_Loves", mIndividual_Loves),
                                                       new SqlParameter("Individual_Company", mIndividual_Company),
                                                       new SqlParameter("Organ_StaffSizeEnumItemCode", mOrgan_StaffSizeEnumItemCode),
                                                       new SqlParameter("Organ_TypeEnumItemCode", mOrgan_TypeEnumItemCode),
                                                       new SqlParameter("Project_TypeEnumItemCode", mProject_TypeEnumItemCode),
                                                       new SqlParameter("Project_ProgressEnumItemCode", mProject_ProgressEnumItemCode),
                                                       new SqlParameter("Project_StartDate", mProject_StartDate),
                                                       new SqlParameter("Project_EndDate", mProject_EndDate),
                                                       new SqlParameter("Project_CustomerACode", mProject_CustomerACode),
                                                       new SqlParameter("Project_CustomerBCode", mProject_CustomerBCode),
                                                       new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                                                       new SqlParameter("Sys4Version", Sys4Version),
                                                       new SqlParameter("BOSSUserCode", mBOSSUserCode),
                                                       new SqlParameter("BOSSUserIsAllowed_App4OLBJ", mBOSSUserIsAllowed_App4OLBJ),
                                                       new SqlParameter("BOSSUserIsAllowed_App4OLDZ", mBOSSUserIsAllowed_App4OLDZ),
                                                       new SqlParameter("BOSSUserIsAllowed_App4OLJD", mBOSSUserIsAllowed_App4OLJD),
                                                       new SqlParameter("BOSSUserIsAllowed_App4OLKP", mBOSSUserIsAllowed_App4OLKP),
                                                       new SqlParameter("BOSSUserIsAllowed_App4OLJF", mBOSSUserIsAllowed_App4OLJF),
                                                       new SqlParameter("DefaultSendAndGetDemands", mDefaultSendAndGetDemands),
                                                       new SqlParameter("IsApplyBusinessNumberScope", mIsApplyBusinessNumberScope),
                                                       new SqlParameter("IsApplySendSMS", mIsApplySendSMS),
                                                       new SqlParameter("IsMustOpenTickets", mIsMustOpenTickets),
                                                       new SqlParameter("OpenTicketsPlusTaxRate", mOpenTicketsPlusTaxRate),
                                                       new SqlParameter("IsMustDoQualityCheck", mIsMustDoQualityCheck),
                                                       new SqlParameter("UsualyRequest", mUsualyRequest),
                                                       new SqlParameter("ChargeUserChangeHistory", mChargeUserChangeHistory),
                                                       new SqlParameter("ServiceUserChangeHistory", mServiceUserChangeHistory),
                                                       new SqlParameter("Remark4MonthlyClose", mRemark4MonthlyClose),
                                                       new SqlParameter("LockInNewJobBillReson", mLockInNewJobBillReson),
                                                       new SqlParameter("IsEnableInnerSourcing", mIsEnableInnerSourcing),
                                                       new SqlParameter("IsCanPreGathering", mIsCanPreGathering),
                                                       new SqlParameter("BaiduPointLng", mBaiduPointLng),
                                                       new SqlParameter("BaiduPointLat", mBaiduPointLat),
                                                       new SqlParameter("ReceiveMessagePhone", mReceiveMessagePhone),
                                                       new SqlParameter("WeChatNumber", mWeChatNumber),
                                                       new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                                                       new SqlParameter("BOSSUserWXGZOpenId", mBOSSUserWXGZOpenId),
                                                       new SqlParameter("IsApplySendWXTemplateMsg", mIsApplySendWXTemplateMsg),
                                                       new SqlParameter("Project_CustomerCCode", mProject_CustomerCCode),
                                                       new SqlParameter("Project_CustomerDCode", mProject_CustomerDCode),
                                                       new SqlParameter("ReceiveMessageLinkmanId", mReceiveMessageLinkmanId),
                                                       new SqlParameter("Project_Acc4CustomerAName", mProject_Acc4CustomerAName),
                                                       new SqlParameter("Project_Acc4CustomerBName", mProject_Acc4CustomerBName),
                                                       new SqlParameter("Project_Acc4CustomerCName", mProject_Acc4CustomerCName),
                                                       new SqlParameter("Project_Acc4CustomerDName", mProject_Acc4CustomerDName),
                                                       new SqlParameter("ProjectUserCode", mProjectUserCode),
                                                       new SqlParameter("ProjectUserChangeHistory", mProjectUserChangeHistory),
                                                       new SqlParameter("Acc4ProjectUserName", mAcc4ProjectUserName),
                                                       new SqlParameter("ShareScope4ShopStyle", mShareScope4ShopStyle),
                                                       new SqlParameter("ShareScope4ShopGroup", mShareScope4ShopGroup),
                                                       new SqlParameter("ShareScope4ShopCluster", mShareScope4ShopCluster),
                                                       new SqlParameter("ShareScope4ShopArea", mShareScope4ShopArea),
                                                   };
            // A new array is built on every call, so a caller can change or reuse it without
            // affecting later calls.
            return spList;
        }
        #endregion

        #endregion

        #region 构造对象删除Sql时用

        #region 公开方法-构建一个删除的Sql字符串
        /// <summary>
        /// 公开方法-构建一个删除的Sql字符串
        /// </summary>
        /// <returns>删除的Sql字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [CRM_Customer] Where [Id]=@PK_Id". It must be executed with
            // AE_GetPrimaryKeySqlParameters, whose single parameter fills @PK_Id.
            return string.Format("Delete From [CRM_Customer] Where {0}", AE_GetPrimaryKeySqlString());
        }
        #endregion

        #region 公开方法-构建好主键的参数数据
        /// <summary>
        /// 公开方法-构建好主键的参数数据
        /// </summary>
        /// <returns>参数数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Reads the inherited mId field, so the delete targets whatever Id the object holds at
            // call time; for a loaded object that is the row's Id.
            SqlParameter[] spList = new SqlParameter[]{
                                                       new SqlParameter("PK_Id", mId),
                                                   };
            return spList;
        }
        #endregion

        #region 公开方法-构建主键条件的Sql字符串
        /// <summary>
        /// 公开方法-构建主键条件的Sql字符串
        /// </summary>
        /// <returns>主键条件的Sql字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key parameter is named PK_Id rather than Id, so it matches only this condition
            // and never the insert's @Id placeholder.
            return "[Id]=@PK_Id";
        }
        #endregion

        #endregion
    }
}
