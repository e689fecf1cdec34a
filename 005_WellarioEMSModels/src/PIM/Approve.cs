/*
 * Maps one row of the PIM_Approve table to an object and back, for a request that moves through up
 * to five approvers. Each property has a private backing field, plus attributes that describe its
 * column, the tables it refers to, how it syncs and which edit control shows it. On the read side,
 * the static AE_GetModelInstance overloads turn a DataRow or a DataTable into instances, with a
 * DataRow becoming one Approve. On the write side, the AE_Get*Sql* overrides supply a
 * parameterized INSERT and a DELETE keyed on Id, built from the same fields. SQL text and
 * parameter lists come in pairs that must agree on names and columns. Conversion failures are
 * logged and turned into null, not thrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.GTException;
using Dalsalia.Data;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 【事项审批】
    /// </summary>
	[Serializable()]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
	[EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_Approve", TableDescription = "事项审批")]
	public class Approve : Proceeding
	{

        /// <summary>
        /// 【CustomerCode】相关客户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTSltCustomer]

        public string CustomerCode { get { return mCustomerCode; } set { mCustomerCode = value; } }




        /// <summary>
        /// 【Acc4CustomerName】相关客户名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4CustomerName { get { return mAcc4CustomerName; } set { mAcc4CustomerName = value; } }




        /// <summary>
        /// 【Acc4CustomerPhone】相关客户电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4CustomerPhone { get { return mAcc4CustomerPhone; } set { mAcc4CustomerPhone = value; } }




        /// <summary>
        /// 【LinkmanId】相关联络人员索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关联络人员索引编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]

        public string LinkmanId { get { return mLinkmanId; } set { mLinkmanId = value; } }




        /// <summary>
        /// 【Acc4LinkmanName】相关联络人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关联络人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4LinkmanName { get { return mAcc4LinkmanName; } set { mAcc4LinkmanName = value; } }




        /// <summary>
        /// 【SupplierCode】相关供应商家编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关供应商家编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTSltSupplier(IsWork4ListMode = true, ShopCodeString = "EMSModelSelfShopCode")]

        public string SupplierCode { get { return mSupplierCode; } set { mSupplierCode = value; } }




        /// <summary>
        /// 【Acc4SupplierName】相关供应商家名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关供应商家名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4SupplierName { get { return mAcc4SupplierName; } set { mAcc4SupplierName = value; } }




        /// <summary>
        /// 【Acc4SupplierPhone】相关供应商家电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关供应商家电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4SupplierPhone { get { return mAcc4SupplierPhone; } set { mAcc4SupplierPhone = value; } }




        /// <summary>
        /// 【ParticipateUserCodes】抄送人员编号集合
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄送人员编号集合")]
        [ModelPropertyData(DefaultValue = "")]
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User", IsUpdateByLIKE = true)]
		[EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true, IsSpecialDeal4MultiUserCodes4Separator = "[")]
		[EMSModelEditControl4YTMulUsers(IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, Extend_PropertyName_UserName = "Acc4ParticipateUserNames")]
        public string ParticipateUserCodes { get { return mParticipateUserCodes; } set { mParticipateUserCodes = value; } }




        /// <summary>
        /// 【Acc4ParticipateUserNames】抄送人员名称集合
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄送人员名称集合")]
        [ModelPropertyData(DefaultValue = "")]

        public string Acc4ParticipateUserNames { get { return mAcc4ParticipateUserNames; } set { mAcc4ParticipateUserNames = value; } }




        /// <summary>
        /// 【Acc4CustomerChargeUserName】客户销售负责
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户销售负责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4CustomerChargeUserName { get { return mAcc4CustomerChargeUserName; } set { mAcc4CustomerChargeUserName = value; } }




        /// <summary>
        /// 【Acc4CustomerServiceUserName】客户服务负责
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户服务负责")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4CustomerServiceUserName { get { return mAcc4CustomerServiceUserName; } set { mAcc4CustomerServiceUserName = value; } }




        /// <summary>
        /// 【ApproveStyleEnumItemCode】事项类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "事项类型")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		[EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有事项类型使用此配置数据，不可删除。")]
		[EMSModelEditControl4YTCmbEnumItems(SpecCode="PIM_ApproveStyle")]

        public string ApproveStyleEnumItemCode { get { return mApproveStyleEnumItemCode; } set { mApproveStyleEnumItemCode = value; } }




        /// <summary>
        /// 【ChargeUserCode】申请人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "申请人员编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有未完成的事项审批引用当前用户为“申请人员”，不可删除", CheckConditions= "ApproveStatus IN(0,10,11)")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbUsers(IsOnlyCurrentShop=true, IsExcludeLockedUser=true, IsExcludedLeavedUser=true, Extend_PropertyName_UserName= "Acc4ChargeUserName")]
        public string ChargeUserCode { get { return mChargeUserCode; } set { mChargeUserCode = value; } }




        /// <summary>
        /// 【ApproveUserCode1】第一审批人编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第一审批人编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有未完成的事项审批引用当前用户为“第一审批人”，不可删除", CheckConditions= "ApproveStatus IN(0,10,11)")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbUsers(IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, IsOnlyCurrentShop=false, IsOnlyProduceMan=false, Extend_PropertyName_UserName= "Acc4ApproveUserName1", UserMustHavePurview="PIM_Approve_Reply")]
        public string ApproveUserCode1 { get { return mApproveUserCode1; } set { mApproveUserCode1 = value; } }




        /// <summary>
        /// 【Acc4ApproveUserName1】第一审批人名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第一审批人名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]

        public string Acc4ApproveUserName1 { get { return mAcc4ApproveUserName1; } set { mAcc4ApproveUserName1 = value; } }




        /// <summary>
        /// 【ApproveUserOperResult1】第一审批人结果
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第一审批人结果")]
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]

        public int ApproveUserOperResult1 { get { return mApproveUserOperResult1; } set { mApproveUserOperResult1 = value; } }




        /// <summary>
        /// 【ApproveUserOperTime1】第一审批人批复时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第一审批人批复时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApproveUserOperTime1 { get { return mApproveUserOperTime1; } set { mApproveUserOperTime1 = value; } }




        /// <summary>
        /// 【ApprovePassReason1】第一审批人通过原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第一审批人通过原因")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApprovePassReason1 { get { return mApprovePassReason1; } set { mApprovePassReason1 = value; } }




        /// <summary>
        /// 【ApproveUserCode2】第二审批人编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第二审批人编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有未完成的事项审批引用当前用户为“第二审批人”，不可删除", CheckConditions= "ApproveStatus IN(0,10,11)")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbUsers(IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, IsOnlyCurrentShop=false, IsOnlyProduceMan=false, Extend_PropertyName_UserName= "Acc4ApproveUserName2", UserMustHavePurview="PIM_Approve_Reply")]
        public string ApproveUserCode2 { get { return mApproveUserCode2; } set { mApproveUserCode2 = value; } }




        /// <summary>
        /// 【Acc4ApproveUserName2】第二审批人名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第二审批人名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4ApproveUserName2 { get { return mAcc4ApproveUserName2; } set { mAcc4ApproveUserName2 = value; } }




        /// <summary>
        /// 【ApproveUserOperResult2】第二审批人结果
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第二审批人结果")]
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]

        public int ApproveUserOperResult2 { get { return mApproveUserOperResult2; } set { mApproveUserOperResult2 = value; } }




        /// <summary>
        /// 【ApproveUserOperTime2】第二审批人批复时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第二审批人批复时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApproveUserOperTime2 { get { return mApproveUserOperTime2; } set { mApproveUserOperTime2 = value; } }




        /// <summary>
        /// 【ApprovePassReason2】第二审批人通过原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第二审批人通过原因")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApprovePassReason2 { get { return mApprovePassReason2; } set { mApprovePassReason2 = value; } }




        /// <summary>
        /// 【ApproveUserCode3】第三审批人编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第三审批人编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有未完成的事项审批引用当前用户为“第三审批人”，不可删除", CheckConditions= "ApproveStatus IN(0,10,11)")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbUsers(IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, IsOnlyCurrentShop=false, IsOnlyProduceMan=false, Extend_PropertyName_UserName= "Acc4ApproveUserName3", UserMustHavePurview="PIM_Approve_Reply")]
        public string ApproveUserCode3 { get { return mApproveUserCode3; } set { mApproveUserCode3 = value; } }




        /// <summary>
        /// 【Acc4ApproveUserName3】第三审批人名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第三审批人名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4ApproveUserName3 { get { return mAcc4ApproveUserName3; } set { mAcc4ApproveUserName3 = value; } }




        /// <summary>
        /// 【ApproveUserOperResult3】第三审批人结果
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第三审批人结果")]
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]

        public int ApproveUserOperResult3 { get { return mApproveUserOperResult3; } set { mApproveUserOperResult3 = value; } }




        /// <summary>
        /// 【ApproveUserOperTime3】第三审批人批复时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第三审批人批复时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApproveUserOperTime3 { get { return mApproveUserOperTime3; } set { mApproveUserOperTime3 = value; } }




        /// <summary>
        /// 【ApprovePassReason3】第三审批人通过原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第三审批人通过原因")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApprovePassReason3 { get { return mApprovePassReason3; } set { mApprovePassReason3 = value; } }




        /// <summary>
        /// 【ApproveUserCode4】第四审批人编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第四审批人编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有未完成的事项审批引用当前用户为“第四审批人”，不可删除", CheckConditions= "ApproveStatus IN(0,10,11)")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbUsers(IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, IsOnlyCurrentShop=false, IsOnlyProduceMan=false, Extend_PropertyName_UserName= "Acc4ApproveUserName4", UserMustHavePurview="PIM_Approve_Reply")]
        public string ApproveUserCode4 { get { return mApproveUserCode4; } set { mApproveUserCode4 = value; } }




        /// <summary>
        /// 【Acc4ApproveUserName4】第四审批人名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第四审批人名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4ApproveUserName4 { get { return mAcc4ApproveUserName4; } set { mAcc4ApproveUserName4 = value; } }




        /// <summary>
        /// 【ApproveUserOperResult4】第四审批人结果
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第四审批人结果")]
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]

        public int ApproveUserOperResult4 { get { return mApproveUserOperResult4; } set { mApproveUserOperResult4 = value; } }




        /// <summary>
        /// 【ApproveUserOperTime4】第四审批人批复时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第四审批人批复时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApproveUserOperTime4 { get { return mApproveUserOperTime4; } set { mApproveUserOperTime4 = value; } }




        /// <summary>
        /// 【ApprovePassReason4】第四审批人通过原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第四审批人通过原因")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApprovePassReason4 { get { return mApprovePassReason4; } set { mApprovePassReason4 = value; } }




        /// <summary>
        /// 【ApproveUserCode5】第五审批人编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第五审批人编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", Reason4NotAllowedDelete = "尚有未完成的事项审批引用当前用户为“第五审批人”，不可删除", CheckConditions= "ApproveStatus IN(0,10,11)")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelEditControl4YTCmbUsers(IsContainEmptyUser=true, IsExcludedLeavedUser=true, IsExcludeLockedUser=true, IsOnlyCurrentShop=false, IsOnlyProduceMan=false, Extend_PropertyName_UserName= "Acc4ApproveUserName5", UserMustHavePurview="PIM_Approve_Reply")]
        public string ApproveUserCode5 { get { return mApproveUserCode5; } set { mApproveUserCode5 = value; } }




        /// <summary>
        /// 【Acc4ApproveUserName5】第五审批人名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第五审批人名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string Acc4ApproveUserName5 { get { return mAcc4ApproveUserName5; } set { mAcc4ApproveUserName5 = value; } }




        /// <summary>
        /// 【ApproveUserOperResult5】第五审批人结果
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第五审批人结果")]
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]

        public int ApproveUserOperResult5 { get { return mApproveUserOperResult5; } set { mApproveUserOperResult5 = value; } }




        /// <summary>
        /// 【ApproveUserOperTime5】第五审批人批复时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第五审批人批复时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApproveUserOperTime5 { get { return mApproveUserOperTime5; } set { mApproveUserOperTime5 = value; } }




        /// <summary>
        /// 【ApprovePassReason5】第五审批人通过原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "第五审批人通过原因")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApprovePassReason5 { get { return mApprovePassReason5; } set { mApprovePassReason5 = value; } }




        /// <summary>
        /// 【ApproveStatus】审批状态
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审批状态")]
        [ModelPropertyData(DefaultValue = 0)]

        public int ApproveStatus { get { return mApproveStatus; } set { mApproveStatus = value; } }




        /// <summary>
        /// 【ApproveRejectReason】驳回原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "驳回原因")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]

        public string ApproveRejectReason { get { return mApproveRejectReason; } set { mApproveRejectReason = value; } }




        /// <summary>
        /// 【Remark】备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "备注")]
        [ModelPropertyData(DefaultValue = "")]
		[EMSModelEditControl4DXTextEdit]

        public string Remark { get { return mRemark; } set { mRemark = value; } }




        /// <summary>
        /// 【BusinessAmount】业务金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
		[EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]

        public decimal BusinessAmount { get { return mBusinessAmount; } set { mBusinessAmount = value; } }




        /// <summary>
        /// 【BusinessBillCode】业务单据
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务单据")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
		[EMSModelEditControl4DXButtonEdit4Common]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]

        public string BusinessBillCode { get { return mBusinessBillCode; } set { mBusinessBillCode = value; } }




        /// <summary>
        /// 【BusinessBillCode2】业务单据（第二项）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务单据（第二项）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
		[EMSModelEditControl4DXButtonEdit4Common]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]

        public string BusinessBillCode2 { get { return mBusinessBillCode2; } set { mBusinessBillCode2 = value; } }




        /// <summary>
        /// 【ModelFullCode】单据类型编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "单据类型编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]

        public string ModelFullCode { get { return mModelFullCode; } set { mModelFullCode = value; } }




        /// <summary>
        /// 【CurApproveUserCode】当前审批人
        /// </summary>
        [ModelPropertyCommon(ChinaName = "当前审批人")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]

        public string CurApproveUserCode { get { return mCurApproveUserCode; } set { mCurApproveUserCode = value; } }




        /// <summary>
        /// 【ApproveHistory】审批历史
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审批历史")]
        [ModelPropertyData(DefaultValue = "", DataLength = 2000)]
		[EMSModelEditControl4DXMemoEdit]

        public string ApproveHistory { get { return mApproveHistory; } set { mApproveHistory = value; } }


        /// <summary>
        /// Backing fields for the properties above. Each string starts as string.Empty and each
        /// number at zero, which matches the DefaultValue in that property's ModelPropertyData
        /// attribute. AE_GetInsertSqlParameters reads these fields directly, not the properties.
        /// </summary>
        private string mCustomerCode = string.Empty;
        private string mAcc4CustomerName = string.Empty;
        private string mAcc4CustomerPhone = string.Empty;
        /// <summary>
        /// Holds a CRM_Linkman Id as text. The property's ref-update attribute points at that
        /// table's Id column, not at a code column as CustomerCode and SupplierCode do.
        /// </summary>
        private string mLinkmanId = string.Empty;
        private string mAcc4LinkmanName = string.Empty;
        private string mSupplierCode = string.Empty;
        private string mAcc4SupplierName = string.Empty;
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// One string that holds several user codes. The sync attribute marks it for special
        /// multi-code handling with "[" as the separator, and its ref update against HRM_User is
        /// done by LIKE, not by equality.
        /// </summary>
        private string mParticipateUserCodes = string.Empty;
        private string mAcc4ParticipateUserNames = string.Empty;
        private string mAcc4CustomerChargeUserName = string.Empty;
        private string mAcc4CustomerServiceUserName = string.Empty;
        /// <summary>
        /// Must not be null, per IsAllowNull = false. Its delete-check attribute blocks deleting a
        /// BDC_EnumItem that is still used here, and the edit control fills the list from the
        /// PIM_ApproveStyle spec.
        /// </summary>
        private string mApproveStyleEnumItemCode = string.Empty;
        /// <summary>
        /// First of five approver slots. Each slot is a code, a display name, a result, an
        /// operation time and a pass reason. Slots 2 to 5 repeat this shape with the same
        /// attributes, except that only slot 1 is marked IsAllowNull = false.
        /// </summary>
        private string mApproveUserCode1 = string.Empty;
        private string mAcc4ApproveUserName1 = string.Empty;
        /// <summary>
        /// Integer result for approver 1. It is read back with an exact Int32 unboxing cast, so the
        /// column must hold an int.
        /// </summary>
        private int mApproveUserOperResult1 = 0;
        /// <summary>
        /// Stored as text, not DateTime. The reader copies it with ToString, so a NULL column comes
        /// back as an empty string.
        /// </summary>
        private string mApproveUserOperTime1 = string.Empty;
        private string mApprovePassReason1 = string.Empty;
        private string mApproveUserCode2 = string.Empty;
        private string mAcc4ApproveUserName2 = string.Empty;
        private int mApproveUserOperResult2 = 0;
        private string mApproveUserOperTime2 = string.Empty;
        private string mApprovePassReason2 = string.Empty;
        private string mApproveUserCode3 = string.Empty;
        private string mAcc4ApproveUserName3 = string.Empty;
        private int mApproveUserOperResult3 = 0;
        private string mApproveUserOperTime3 = string.Empty;
        private string mApprovePassReason3 = string.Empty;
        private string mApproveUserCode4 = string.Empty;
        private string mAcc4ApproveUserName4 = string.Empty;
        private int mApproveUserOperResult4 = 0;
        private string mApproveUserOperTime4 = string.Empty;
        private string mApprovePassReason4 = string.Empty;
        private string mApproveUserCode5 = string.Empty;
        private string mAcc4ApproveUserName5 = string.Empty;
        private int mApproveUserOperResult5 = 0;
        private string mApproveUserOperTime5 = string.Empty;
        private string mApprovePassReason5 = string.Empty;
        /// <summary>
        /// Approval state. The HRM_User delete checks on ChargeUserCode and on ApproveUserCode1 to
        /// ApproveUserCode5 count a record with ApproveStatus 0, 10 or 11 as still referencing the
        /// user, and block deleting that user.
        /// </summary>
        private int mApproveStatus = 0;
        private string mApproveRejectReason = string.Empty;
        private string mRemark = string.Empty;
        /// <summary>
        /// Decimal amount. Its edit control allows negative values and two decimal places, and the
        /// reader unboxes it with an exact decimal cast.
        /// </summary>
        private decimal mBusinessAmount = 0.00m;
        /// <summary>
        /// This bill code and BusinessBillCode2 are the only fields whose sync attribute uses
        /// IsInsertShopCodeStart_2_WhenJoin. The code fields above use the _0 variant.
        /// </summary>
        private string mBusinessBillCode = string.Empty;
        private string mBusinessBillCode2 = string.Empty;
        private string mModelFullCode = string.Empty;
        /// <summary>
        /// Code of the approver whose turn it is. It is stored and synced like the other user codes
        /// but has no delete-check attribute.
        /// </summary>
        private string mCurApproveUserCode = string.Empty;
        /// <summary>
        /// Free-text approval log with a DataLength of 2000, larger than the 100 or 200 of the
        /// other sized text columns.
        /// </summary>
        private string mApproveHistory = string.Empty;


        /// <summary>
        /// Leaves all state to the field initializers and to the base class. AE_GetModelInstance
        /// uses it and then fills every column, and sets IsNew to false.
        /// </summary>
        public Approve()
        {
        }


        #region 系统基类的重载
        /// <summary>
        /// 重载ToString()方法
        /// </summary>
        public override string ToString()
        {
            // Tag is inherited. When it is null or empty only Title is shown. Otherwise Tag is
            // bracketed in front: Tag "A1" and Title "Trip" give "[A1]-Trip".
            if (string.IsNullOrEmpty(Tag))
                return Title;
            else
                return string.Format("[{0}]-{1}", Tag, Title);
        }


        /// <summary>
        /// 【核心】根据当前模型实体的数据_生成【EPA-文件夹根路径】
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // The month segment groups folders by creation month, and the Id segment gives each
            // record its own folder, in the form /协同办公/事项审批/yyyy-MM/{Id}. Sys4CreateTime must be
            // set first; a default DateTime would yield "0001-01". Guid.ToString() uses the
            // hyphenated 36-character form.
            return string.Format("/协同办公/事项审批/{0}/{1}", Sys4CreateTime.ToString("yyyy-MM"), Id.ToString());
        }

        /// <summary>
        /// 【用户关注】根据当前模型实体的数据，生成【用户关注-表格中的描述字段】取值
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts the fixed module label in brackets before the title. Title "Trip" yields
            // "[事项审批]Trip", with no separator after the bracket.
            return string.Format("[{0}]{1}", "事项审批", this.Title);
        }


        #endregion

        /// <summary>
        /// 【DataTable行应用转换为模型实体 - 强类型 - 系统生成】
        /// </summary>
        public static Approve AE_GetModelInstance(System.Data.DataRow row)
        {
            // Any failure while reading the row is caught below, so one bad row gives null instead
            // of an exception. Failures include a missing column, DBNull in a cast column, or a
            // malformed Id.
            try
            {
                // Reads columns in the same order as the INSERT column list in
                // AE_GetInsertSqlString, so a column added there can be checked here line by line.
                Approve mModelData = new Approve();
                // Marks the instance as loaded from storage. A reader-built object therefore does
                // not count as a new record for the base class logic.
                mModelData.IsNew = false;
                // Parses the Id column's text back into a Guid. A DBNull or a non-Guid value makes
                // the Guid constructor throw, and the record is dropped to null.
                mModelData.Id = new System.Guid(row["Id"].ToString());
                // ShopCode is the only column read through DataConvertHelper.StoneConvert, with 0
                // as its second argument. Every other column uses ToString or a direct cast.
                mModelData.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
                // ToString on a DBNull value gives an empty string, so NULL text columns never
                // fail here and come back as "".
                mModelData.Title = row["Title"].ToString();
                mModelData.Description = row["Description"].ToString();
                mModelData.CustomerCode = row["CustomerCode"].ToString();
                mModelData.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                mModelData.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                mModelData.LinkmanId = row["LinkmanId"].ToString();
                mModelData.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                mModelData.ParticipateUserCodes = row["ParticipateUserCodes"].ToString();
                mModelData.Acc4ParticipateUserNames = row["Acc4ParticipateUserNames"].ToString();
                mModelData.ChargeUserCode = row["ChargeUserCode"].ToString();
                mModelData.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A direct unboxing cast. It throws on DBNull, so a NULL Sys4CreateTime makes the
                // whole row convert to null.
                mModelData.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Unboxing needs the exact boxed type, so this column must arrive as a 64-bit
                // integer (bigint). An int here would throw InvalidCastException.
                mModelData.Sys4Version = (System.Int64)row["Sys4Version"];
                mModelData.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                mModelData.Acc4CustomerChargeUserName = row["Acc4CustomerChargeUserName"].ToString();
                mModelData.Acc4CustomerServiceUserName = row["Acc4CustomerServiceUserName"].ToString();
                mModelData.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                mModelData.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                mModelData.ApproveStyleEnumItemCode = row["ApproveStyleEnumItemCode"].ToString();
                mModelData.ApproveUserCode1 = row["ApproveUserCode1"].ToString();
                mModelData.Acc4ApproveUserName1 = row["Acc4ApproveUserName1"].ToString();
                // The approver result columns and ApproveStatus must arrive as 32-bit integers. A
                // NULL or a different numeric type throws, and the method returns null.
                mModelData.ApproveUserOperResult1 = (System.Int32)row["ApproveUserOperResult1"];
                mModelData.ApproveUserOperTime1 = row["ApproveUserOperTime1"].ToString();
                mModelData.ApprovePassReason1 = row["ApprovePassReason1"].ToString();
                mModelData.ApproveUserCode2 = row["ApproveUserCode2"].ToString();
                mModelData.Acc4ApproveUserName2 = row["Acc4ApproveUserName2"].ToString();
                mModelData.ApproveUserOperResult2 = (System.Int32)row["ApproveUserOperResult2"];
                mModelData.ApproveUserOperTime2 = row["ApproveUserOperTime2"].ToString();
                mModelData.ApprovePassReason2 = row["ApprovePassReason2"].ToString();
                mModelData.ApproveUserCode3 = row["ApproveUserCode3"].ToString();
                mModelData.Acc4ApproveUserName3 = row["Acc4ApproveUserName3"].ToString();
                mModelData.ApproveUserOperResult3 = (System.Int32)row["ApproveUserOperResult3"];
                mModelData.ApproveUserOperTime3 = row["ApproveUserOperTime3"].ToString();
                mModelData.ApprovePassReason3 = row["ApprovePassReason3"].ToString();
                mModelData.ApproveUserCode4 = row["ApproveUserCode4"].ToString();
                mModelData.Acc4ApproveUserName4 = row["Acc4ApproveUserName4"].ToString();
                mModelData.ApproveUserOperResult4 = (System.Int32)row["ApproveUserOperResult4"];
                mModelData.ApproveUserOperTime4 = row["ApproveUserOperTime4"].ToString();
                mModelData.ApprovePassReason4 = row["ApprovePassReason4"].ToString();
                mModelData.ApproveUserCode5 = row["ApproveUserCode5"].ToString();
                mModelData.Acc4ApproveUserName5 = row["Acc4ApproveUserName5"].ToString();
                mModelData.ApproveUserOperResult5 = (System.Int32)row["ApproveUserOperResult5"];
                mModelData.ApproveUserOperTime5 = row["ApproveUserOperTime5"].ToString();
                mModelData.ApprovePassReason5 = row["ApprovePassReason5"].ToString();
                mModelData.ApproveStatus = (System.Int32)row["ApproveStatus"];
                mModelData.ApproveRejectReason = row["ApproveRejectReason"].ToString();
                mModelData.Remark = row["Remark"].ToString();
                // Sys4EditVersion is cast as Int32, while Sys4Version above is cast as Int64. The
                // two columns must keep those different types for both casts to succeed.
                mModelData.Sys4EditVersion = (System.Int32)row["Sys4EditVersion"];
                mModelData.BusinessBillCode = row["BusinessBillCode"].ToString();
                mModelData.ModelFullCode = row["ModelFullCode"].ToString();
                mModelData.CurApproveUserCode = row["CurApproveUserCode"].ToString();
                mModelData.SupplierCode = row["SupplierCode"].ToString();
                mModelData.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                mModelData.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                mModelData.ApproveHistory = row["ApproveHistory"].ToString();
                mModelData.BusinessBillCode2 = row["BusinessBillCode2"].ToString();
                // Exact decimal unboxing. A float or double column, or a NULL, would throw here.
                mModelData.BusinessAmount = (decimal)row["BusinessAmount"];
                // Only reached when every column converted. Any partial object is discarded by the
                // catch below.
                return mModelData;
            }
            catch (Exception exc)
            {
                // The source label names this overload, so logs can tell a single-row failure from
                // the table overloads.
                ExceptionHelper.RecordException(exc, "PIM_Approve.AE_GetModelInstance");
                // Null means "this row could not be converted". Both table overloads rely on this
                // and skip such rows.
                return null;
            }
        }


        /// <summary>
        /// 【DataTable转换为泛型集合】
        /// </summary>
        /// <param name="table"></param>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            // A null table throws on table.Rows. The catch turns that into a logged null result.
            try
            {
                // Untyped list. Callers must cast each element back to Approve.
                ArrayList mGenericCollection = new ArrayList();
                // Rows are visited in the table's order, so the list keeps that order minus any
                // skipped rows.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    {
                        // The type pattern rejects the null returned for a bad row. With 10 rows
                        // where one has a NULL ApproveStatus, the list ends with 9 items and no
                        // error is raised.
                        if (AE_GetModelInstance(row) is Approve item) mGenericCollection.Add(item);
                    }
                }
                // An empty table gives an empty list, not null. Null only comes back from the
                // catch below.
                return mGenericCollection;
            }
            catch (Exception exc)
            {
                // Logged under its own label, distinct from the single-row and IList overloads.
                ExceptionHelper.RecordException(exc, "PIM_Approve.AE_GetModelInstance(DataTable table)");
                // Callers must treat null (the whole conversion failed) differently from an empty
                // list (no rows).
                return null;
            }
        }


        /// <summary>
        /// 【DataTable转泛型集合】，泛型类型IList
        /// </summary>
        public static IList<Approve> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            // Same conversion as the ArrayList overload, but returns a typed list so callers need
            // no casts.
            try
            {
                // Backed by List<Approve>, so callers can add to or change the returned
                // collection.
                IList<Approve> mGenericCollection = new List<Approve>();

                // Each row goes through the single-row overload, which has its own try/catch. A
                // bad row is therefore handled there, not here.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    {
                        // Silently skips rows that converted to null, so Count can be lower than
                        // table.Rows.Count.
                        if (AE_GetModelInstance(row) is Approve item) mGenericCollection.Add(item);
                    }
                }

                // Empty table gives an empty list. Null is returned only when the loop itself
                // failed, for example when the table is null.
                return mGenericCollection;
            }
            catch (Exception exc)
            {
                // The label names this method, separate from the ArrayList overload.
                ExceptionHelper.RecordException(exc, "PIM_Approve.AE_GetModelInstanceIList");
                // Null signals failure of the whole call, distinct from an empty result.
                return null;
            }
        }


		/// <summary>
		/// 【添加】
		/// </summary>
		/// <returns></returns>
		public override string AE_GetInsertSqlString()
		{
			// Each bracketed column pairs with a placeholder of the same name.
			// AE_GetInsertSqlParameters must supply a parameter for each placeholder, and
			// AE_GetModelInstance must read each column, so adding a field means changing all
			// three.
			return @"INSERT INTO [PIM_Approve] ([Id],[ShopCode],[Title],[Description],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[LinkmanId],[Acc4LinkmanName],[ParticipateUserCodes],[Acc4ParticipateUserNames],[ChargeUserCode],[Acc4ChargeUserName],[Sys4CreateTime],[Sys4Version],[EPAFileRootPath],[Acc4CustomerChargeUserName],[Acc4CustomerServiceUserName],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[ApproveStyleEnumItemCode],[ApproveUserCode1],[Acc4ApproveUserName1],[ApproveUserOperResult1],[ApproveUserOperTime1],[ApprovePassReason1],[ApproveUserCode2],[Acc4ApproveUserName2],[ApproveUserOperResult2],[ApproveUserOperTime2],[ApprovePassReason2],[ApproveUserCode3],[Acc4ApproveUserName3],[ApproveUserOperResult3],[ApproveUserOperTime3],[ApprovePassReason3],[ApproveUserCode4],[Acc4ApproveUserName4],[ApproveUserOperResult4],[ApproveUserOperTime4],[ApprovePassReason4],[ApproveUserCode5],[Acc4ApproveUserName5],[ApproveUserOperResult5],[ApproveUserOperTime5],[ApprovePassReason5],[ApproveStatus],[ApproveRejectReason],[Remark],[Sys4EditVersion],[BusinessBillCode],[ModelFullCode],[CurApproveUserCode],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[ApproveHistory],[BusinessBillCode2],[BusinessAmount]) VALUES (@Id,@ShopCode,@Title,@Description,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@LinkmanId,@Acc4LinkmanName,@ParticipateUserCodes,@Acc4ParticipateUserNames,@ChargeUserCode,@Acc4ChargeUserName,@Sys4CreateTime,@Sys4Version,@EPAFileRootPath,@Acc4CustomerChargeUserName,@Acc4CustomerServiceUserName,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@ApproveStyleEnumItemCode,@ApproveUserCode1,@Acc4ApproveUserName1,@ApproveUserOperResult1,@ApproveUserOperTime1,@ApprovePassReason1,@ApproveUserCode2,@Acc4ApproveUserName2,@ApproveUserOperResult2,@ApproveUserOperTime2,@ApprovePassReason2,@ApproveUserCode3,@Acc4ApproveUserName3,@ApproveUserOperResult3,@ApproveUserOperTime3,@ApprovePassReason3,@ApproveUserCode4,@Acc4ApproveUserName4,@ApproveUserOperResult4,@ApproveUserOperTime4,@ApprovePassReason4,@ApproveUserCode5,@Acc4ApproveUserName5,@ApproveUserOperResult5,@ApproveUserOperTime5,@ApprovePassReason5,@ApproveStatus,@ApproveRejectReason,@Remark,@Sys4EditVersion,@BusinessBillCode,@ModelFullCode,@CurApproveUserCode,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@ApproveHistory,@BusinessBillCode2,@BusinessAmount)";
		}


		/// <summary>
		/// 【添加】参数
		/// </summary>
		/// <returns></returns>
		public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Parameter names omit the @ that the SQL text uses; SqlClient matches a name without
			// @ to the @-prefixed placeholder. Values come straight from the fields. A property
			// set to null gives a parameter with a null Value, which SqlClient treats as not
			// supplied, so the insert then fails.
			return new SqlParameter[] { new SqlParameter("Id", mId),new SqlParameter("ShopCode", mShopCode),new SqlParameter("Title", mTitle),new SqlParameter("Description", mDescription),new SqlParameter("CustomerCode", mCustomerCode),new SqlParameter("Acc4CustomerName", mAcc4CustomerName),new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone),new SqlParameter("LinkmanId", mLinkmanId),new SqlParameter("Acc4LinkmanName", mAcc4LinkmanName),new SqlParameter("ParticipateUserCodes", mParticipateUserCodes),new SqlParameter("Acc4ParticipateUserNames", mAcc4ParticipateUserNames),new SqlParameter("ChargeUserCode", mChargeUserCode),new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),new SqlParameter("Sys4CreateTime", mSys4CreateTime),new SqlParameter("Sys4Version", mSys4Version),new SqlParameter("EPAFileRootPath", mEPAFileRootPath),new SqlParameter("Acc4CustomerChargeUserName", mAcc4CustomerChargeUserName),new SqlParameter("Acc4CustomerServiceUserName", mAcc4CustomerServiceUserName),new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),new SqlParameter("ApproveStyleEnumItemCode", mApproveStyleEnumItemCode),new SqlParameter("ApproveUserCode1", mApproveUserCode1),new SqlParameter("Acc4ApproveUserName1", mAcc4ApproveUserName1),new SqlParameter("ApproveUserOperResult1", mApproveUserOperResult1),new SqlParameter("ApproveUserOperTime1", mApproveUserOperTime1),new SqlParameter("ApprovePassReason1", mApprovePassReason1),new SqlParameter("ApproveUserCode2", mApproveUserCode2),new SqlParameter("Acc4ApproveUserName2", mAcc4ApproveUserName2),new SqlParameter("ApproveUserOperResult2", mApproveUserOperResult2),new SqlParameter("ApproveUserOperTime2", mApproveUserOperTime2),new SqlParameter("ApprovePassReason2", mApprovePassReason2),new SqlParameter("ApproveUserCode3", mApproveUserCode3),new SqlParameter("Acc4ApproveUserName3", mAcc4ApproveUserName3),new SqlParameter("ApproveUserOperResult3", mApproveUserOperResult3),new SqlParameter("ApproveUserOperTime3", mApproveUserOperTime3),new SqlParameter("ApprovePassReason3", mApprovePassReason3),new SqlParameter("ApproveUserCode4", mApproveUserCode4),new SqlParameter("Acc4ApproveUserName4", mAcc4ApproveUserName4),new SqlParameter("ApproveUserOperResult4", mApproveUserOperResult4),new SqlParameter("ApproveUserOperTime4", mApproveUserOperTime4),new SqlParameter("ApprovePassReason4", mApprovePassReason4),new SqlParameter("ApproveUserCode5", mApproveUserCode5),new SqlParameter("Acc4ApproveUserName5", mAcc4ApproveUserName5),new SqlParameter("ApproveUserOperResult5", mApproveUserOperResult5),new SqlParameter("ApproveUserOperTime5", mApproveUserOperTime5),new SqlParameter("ApprovePassReason5", mApprovePassReason5),new SqlParameter("ApproveStatus", mApproveStatus),new SqlParameter("ApproveRejectReason", mApproveRejectReason),new SqlParameter("Remark", mRemark),new SqlParameter("Sys4EditVersion", mSys4EditVersion),new SqlParameter("BusinessBillCode", mBusinessBillCode),new SqlParameter("ModelFullCode", mModelFullCode),new SqlParameter("CurApproveUserCode", mCurApproveUserCode),new SqlParameter("SupplierCode", mSupplierCode),new SqlParameter("Acc4SupplierName", mAcc4SupplierName),new SqlParameter("Acc4SupplierPhone", mAcc4SupplierPhone),new SqlParameter("ApproveHistory", mApproveHistory),new SqlParameter("BusinessBillCode2", mBusinessBillCode2),new SqlParameter("BusinessAmount", mBusinessAmount) };
		}


		/// <summary>
		/// 【删除】
		/// </summary>
		/// <returns></returns>
		public override string AE_GetDeleteSqlString()
		{
			// The WHERE clause comes from AE_GetPrimaryKeySqlString, so the statement reads Delete
			// From [PIM_Approve] Where [Id]=@PK_Id. It must be executed with the parameters from
			// AE_GetPrimaryKeySqlParameters.
			return string.Format("Delete From [PIM_Approve] Where {0}", AE_GetPrimaryKeySqlString());
		}


		/// <summary>
		/// 【删除】，参数
		/// </summary>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Binds the key under the name PK_Id, not Id. It must match the placeholder in
			// AE_GetPrimaryKeySqlString, and it uses the current mId, so Id must be set before
			// deleting.
			return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
		}


		/// <summary>
		/// 【删除】，参数
		/// </summary>
		public override string AE_GetPrimaryKeySqlString()
		{
			// Key condition used by AE_GetDeleteSqlString. Renaming @PK_Id here requires the same
			// change in AE_GetPrimaryKeySqlParameters.
			return "[Id]=@PK_Id";
		}



	}
}
