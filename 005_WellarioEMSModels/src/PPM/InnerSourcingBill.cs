/*
 * Maps one inner-sourcing bill between a SQL Server table row and an in-memory model, and derives
 * the bill's total from its detail lines. Most members are plain properties over private fields.
 * Their attributes carry column lengths, defaults, referenced tables and editor settings, and each
 * field initializer repeats the attribute's DefaultValue. Loading goes from row to model through
 * AE_GetModelInstance, and the two DataTable overloads call it once per row. Saving uses the
 * insert text and parameter array, which must name the same columns, and deletion is keyed on
 * Code. OnCompute should run before saving so that Amount reflects the current detail lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Newtonsoft.Json;

using Dalsalia;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 類名稱：內協單（全稱為“PPM_InnerSourcingBill”）
    /// 类的唯一标识GUID：at2luhr9-x2qa-isof-20ba-smsget4567ea
    /// 内协单数据表结构[*为首要主键*]（非實際表格内列排列顺序）：
    /// <para>編號[*PrimaryKey*]：從屬性“Code”中獲取 ，數據類型varchar(100)，不為空</para>
    /// <para>單據日期：從屬性“BusiDate”中獲取 ,數據類型bigint(8)，不為空</para>
    /// <para>經辦人編號：從屬性“ChargeUserCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>經辦人名稱：從屬性“Acc4ChargeUserName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>審核人編號：從屬性“CheckUserCode”中獲取，数据类型varchar(100)，允许为空</para>
    /// <para>審核人名稱：從屬性“Acc4CheckUserName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>備註：從屬性“Remark”中獲取，数据类型varchar(5000)，不为空</para>
    /// <para>打印计数器：從屬性“PrintCounter”中獲取，数据类型smallint(2)，不为空</para>
    /// <para>可修改：從屬性“CanUpdate”中獲取，数据类型tinyint(1)，不为空</para>
    /// <para>可刪除：從屬性“CanDelete”中獲取，数据类型tinyint(1)，不为空</para>
    /// <para>已审核：從屬性“IsChecked”中獲取，数据类型tinyint(1)，不为空</para>
    /// <para>系统_創建時間：從屬性“Sys4CreateTime”中獲取，数据类型datetime，不为空</para>
    /// <para>系统_審核時間：從屬性“Sys4CheckTime”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>系统_創建人編號：從屬性“Sys4CreateUserCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>系统_創建人名稱：從屬性“Acc4Sys4CreateUserName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>系统_最後修改人編號：從屬性“Sys4LastUpdateUserCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>系统_最後修改人名稱：從屬性“Acc4Sys4LastUpdateUserName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>系统_版本號：從屬性“Sys4Version”中獲取，数据类型bigint(8)，不为空</para>
    /// <para>是否有纸质单据匹配：從屬性“IsMatchedByPaperBill”中獲取，数据类型tinyint(1)，不为空</para>
    /// <para>店铺编号：從屬性“ShopCode”中獲取，数据类型smallint(2)，不为空</para>
    /// <para>生产班次编号：從屬性“Sys4ProduceBancCiCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>生产班次名称：從屬性“Sys4ProduceBancCiName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>生产部门ID：從屬性“Sys4ProduceGroupId”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>生产部门名称：從屬性“Sys4ProduceGroupName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>內协單位編號：從屬性“SupplierCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>內协單位名稱：從屬性“Acc4SupplierName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>內协單位電話：從屬性“Acc4SupplierPhone”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>制作要求：從屬性“Specifications”中獲取，数据类型varchar(5000)，允许为空</para>
    /// <para>制作费用：從屬性“Amount”中獲取，数据类型decimal(18,2)，不为空</para>
    /// <para>结算方式：從屬性“PaymentType”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>成本科目编号：從屬性“PaymentDebitAccountCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>成本科目名称：從屬性“Acc4PaymentDebitAccountName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>现付票据信息：從屬性“PaymentTicketsRemark”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>现付已收发票：從屬性“PaymentIsInvoiced”中獲取，数据类型tinyint(1)，不为空</para>
    /// <para>现付科目編號：從屬性“PaymentByCashCreditAccountCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>现付科目名称：從屬性“Acc4PaymentByCashCreditAccountName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>应付科目编号：從屬性“PaymentByChargeUpAccountCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>应付科目名称：從屬性“Acc4PaymentByChargeUpAccountName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>现付支付方式：從屬性“PaymentByCashPaymentMode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>附件目錄：從屬性“EPAFileRootPath”中獲取，数据类型varchar(2000)，不为空</para>
    /// <para>要求交货时间：從屬性“DeliveryRequireTime”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>是否交货准时：從屬性“DeliveryIsNice”中獲取，数据类型int(4)，不为空</para>
    /// <para>相关工单编号：從屬性“SourceJobBill_Code”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>相关工单任务：從屬性“SourceJobBill_Title”中獲取，数据类型varchar(100)，允许为空</para>
    /// <para>相关工单客户：從屬性“SourceJobBill_CustomerName”中獲取，数据类型varchar(100)，允许为空</para>
    /// <para>內协单生产相关工单号：從屬性“InnerJobBill_Code”中獲取，数据类型varchar(100)，允许为空</para>
    /// <para>內协单生产相关工单生产流程状态编号：從屬性“InnerJobBill_ProduceFlowSpecCode”中獲取，数据类型varchar(100)，允许为空</para>
    /// <para>是否提交：從屬性“IsSubmit”中獲取，数据类型tinyint(1)，不为空</para>
    /// <para>提交失败原因：從屬性“SumitFaildReason”中獲取，数据类型varchar(100)，允许为空</para>
    /// <para>提交时间：從屬性“Sys4SubmitTime”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>提交人员编号：從屬性“Sys4SubmitUserCode”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>提交人员名称：從屬性“Acc4Sys4SubmitUserName”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>内协状态：從屬性“InnerSourcingStatus”中獲取，数据类型int(4)，不为空</para>
    /// <para>价税分离-进项税计算税率：從屬性“VTSperation_InputTaxRate”中獲取，数据类型varchar(100)，不为空</para>
    /// <para>实体编辑版本号：從屬性“Sys4EditVersion”中獲取，数据类型int(4)，缺省值为“1”，不为空</para>
    /// <para>系统_运营状态：從屬性“Sys4CorporateStatus”中獲取，数据类型int(4)，缺省值为“0”，不为空</para>
    /// <para>文件路径：從屬性“FilePath”中獲取，数据类型varchar(2000)，不为空</para>
    /// <para>取送要求：從屬性“Demand4SendAndGet”中獲取，数据类型varchar(100)，不为空</para>
    /// </summary>
    [Serializable()]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_InnerSourcingBill", TableDescription = "內协单")]
    public class InnerSourcingBill : Bill, IBillRelatedToSupplierPayment
    {

        /// <summary>
        /// 內协單位編號
        /// </summary>
        [ModelPropertyCommon(ChinaName = "内协单位编号")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的内协单引用当前供应商家，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltSupplier(IsWork4ListMode = true, SupplierStyle = "内协", ShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        public string SupplierCode 
        {
            get { return this.mSupplierCode; }
            set { this.mSupplierCode = value; }
        }
        /// <summary>
        /// Starts as an empty string, matching the attribute's DefaultValue, so a freshly built
        /// bill sends a value for this column on insert instead of null. The delete-check attribute
        /// on the property carries the condition [IsChecked]='0' against SRM_Supplier.
        /// </summary>
        private string mSupplierCode = String.Empty;


        /// <summary>
        /// 制作费用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作费用")]
        [ModelPropertyData(DefaultValue = (double)0)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true,Precision =2)]
        public decimal Amount 
        {
            // OnCompute overwrites this property from the detail lines, so a value set directly
            // here survives only until the next recompute.
            get { return this.mAmount; }
            set { this.mAmount = value; }
        }
        /// <summary>
        /// The attribute writes the default as a double 0 while the field is decimal 0.00m. Keep
        /// the two equal in value if either changes. The figure editor attribute allows negatives
        /// with a precision of 2.
        /// </summary>
        private decimal mAmount = 0.00m;

        /// <summary>
        /// 制作要求
        /// </summary>
        [ModelPropertyCommon(ChinaName = "制作要求")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        [EMSModelEditControl4DXMemoEdit]
        public string Specifications 
        {
            get { return this.mSpecifications; }
            set { this.mSpecifications = value; }
        }
        /// <summary>
        /// Also forms the third segment of ToString. DBNull.Value.ToString() yields an empty
        /// string, so the loader leaves this non-null even when the column is empty.
        /// </summary>
        private string mSpecifications = String.Empty;

        /// <summary>
        /// 要求交货时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "要求交货时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4YTPnlDeliveryTime]
        public string DeliveryRequireTime 
        {
            get { return this.mDeliveryRequireTime; }
            set { this.mDeliveryRequireTime = value; }
        }
        /// <summary>
        /// Kept as free text rather than a DateTime. It is loaded with ToString and inserted
        /// unchanged, so whatever text the delivery-time editor produces is stored as it is.
        /// </summary>
        private string mDeliveryRequireTime = String.Empty;

        /// <summary>
        /// 是否交货准时
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否交货准时")]
        [ModelPropertyData(DefaultValue = 0)]
        public int DeliveryIsNice
        {
            get { return this.mDeliveryIsNice; }
            set { this.mDeliveryIsNice = value; }
        }
        /// <summary>
        /// An int, not a bool, even though its label reads as yes/no. The loader unboxes the column
        /// straight to int, so a DBNull or a column of another integer width throws there and makes
        /// the whole row load return null.
        /// </summary>
        private int mDeliveryIsNice = 0;

        /// <summary>
        /// 相关工单编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关工单编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有内协单引用当前工作单，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string SourceJobBill_Code
        {
            get { return this.mSourceJobBill_Code; }
            set { this.mSourceJobBill_Code = value; }
        }
        /// <summary>
        /// The delete-check attribute names PPM_JobBill. This class only stores and persists this
        /// code, the Title and the CustomerName below as plain text columns. Nothing here reloads
        /// them from the job bill.
        /// </summary>
        private string mSourceJobBill_Code = String.Empty;

        /// <summary>
        /// 相关工单任务
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关工单任务")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string SourceJobBill_Title
        {
            get { return this.mSourceJobBill_Title; }
            set { this.mSourceJobBill_Title = value; }
        }
        /// <summary>
        /// Loaded with ToString and inserted as held. It is not tied to SourceJobBill_Code by any
        /// code in this class.
        /// </summary>
        private string mSourceJobBill_Title = String.Empty;

        /// <summary>
        /// 相关工单客户
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关工单客户")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string SourceJobBill_CustomerName
        {
            get { return this.mSourceJobBill_CustomerName; }
            set { this.mSourceJobBill_CustomerName = value; }
        }
        /// <summary>
        /// Like the title above, this is a text copy that this class never refreshes from the job
        /// bill it names.
        /// </summary>
        private string mSourceJobBill_CustomerName = String.Empty;

        /// <summary>
        /// 內协单生产相关工单号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "內协单生产相关工单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有内协单引用当前工作单，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string InnerJobBill_Code
        {
            get { return this.mInnerJobBill_Code; }
            set { this.mInnerJobBill_Code = value; }
        }
        /// <summary>
        /// A second job-bill reference, separate from SourceJobBill_Code. It has the same
        /// delete-check target and message, and it is persisted in its own column.
        /// </summary>
        private string mInnerJobBill_Code = String.Empty;

        /// <summary>
        /// 內协单生产相关工单生产流程状态编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "内协单生产相关工单生产流程状态编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string InnerJobBill_ProduceFlowSpecCode
        {
            get { return this.mInnerJobBill_ProduceFlowSpecCode; }
            set { this.mInnerJobBill_ProduceFlowSpecCode = value; }
        }
        /// <summary>
        /// Carries no reference or editor attribute. It is loaded and inserted like the other plain
        /// string columns.
        /// </summary>
        private string mInnerJobBill_ProduceFlowSpecCode = String.Empty;

        /// <summary>
        /// 是否提交
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否提交")]
        [ModelPropertyData(DefaultValue = (bool)false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsSubmit
        {
            get { return this.mIsSubmit; }
            set { this.mIsSubmit = value; }
        }
        /// <summary>
        /// The loader unboxes the IsSubmit column directly to bool. A DBNull there throws, and the
        /// row load returns null.
        /// </summary>
        private bool mIsSubmit = false;

        /// <summary>
        /// 提交失败原因
        /// </summary>
        [ModelPropertyCommon(ChinaName = "提交失败原因")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string SumitFaildReason
        {
            get { return this.mSumitFaildReason; }
            set { this.mSumitFaildReason = value; }
        }
        /// <summary>
        /// The spelling of this name is also the column name in the insert text and the row key in
        /// the loader. Renaming the property alone leaves those strings pointing at the old name,
        /// so change all three together.
        /// </summary>
        private string mSumitFaildReason = String.Empty;

        /// <summary>
        /// 提交时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "提交时间")]
        [ModelPropertyData(DefaultValue = "")]
        public string Sys4SubmitTime
        {
            get { return this.mSys4SubmitTime; }
            set { this.mSys4SubmitTime = value; }
        }
        /// <summary>
        /// Held as text, like Sys4CheckTime. Sys4CreateTime, by contrast, is cast to DateTime when
        /// loaded, so these two time-like columns cannot be handled the same way.
        /// </summary>
        private string mSys4SubmitTime = String.Empty;

        /// <summary>
        /// 提交人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "提交人员编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = " [IsChecked]='0' ", Reason4NotAllowedDelete = "尚有未审核的内协单以当前用户为“提交人员”")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = false, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = true, Extend_PropertyName_UserName = "Acc4Sys4SubmitUserName")]
        public string Sys4SubmitUserCode
        {
            // The user combo attribute on this property names Acc4Sys4SubmitUserName as a plain
            // string. The compiler does not check that string, so renaming that property also
            // requires editing the attribute argument.
            get { return this.mSys4SubmitUserCode; }
            set { this.mSys4SubmitUserCode = value; }
        }
        private string mSys4SubmitUserCode = String.Empty;

        /// <summary>
        /// 提交人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "提交人员名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4Sys4SubmitUserName
        {
            get { return this.mAcc4Sys4SubmitUserName; }
            set { this.mAcc4Sys4SubmitUserName = value; }
        }
        /// <summary>
        /// Name copy paired with Sys4SubmitUserCode. It is inserted and loaded as its own column.
        /// </summary>
        private string mAcc4Sys4SubmitUserName = String.Empty;

        /// <summary>
        /// 内协状态
        /// </summary>
        [ModelPropertyCommon(ChinaName = "内协状态")]
        [ModelPropertyData(DefaultValue = 10)]
        public int InnerSourcingStatus
        {
            get { return this.mInnerSourcingStatus; }
            set { this.mInnerSourcingStatus = value; }
        }
        /// <summary>
        /// Starts at 10, matching DefaultValue = 10 in the attribute, so the two must change
        /// together. The loader unboxes the column directly to int.
        /// </summary>
        private int mInnerSourcingStatus = 10;

        /// <summary>
        /// 文件路径
        /// </summary>
        [ModelPropertyCommon(ChinaName = "文件路径")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelEditControl4DXButtonEdit4PathOfDirectory]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "5-3;5-5;5-7;V-3;V-5;V-7")]
        public string FilePath 
        {
            get { return this.mFilePath; }
            set { this.mFilePath = value; }
        }
        /// <summary>
        /// Separate from the EPAFileRootPath column that OnBuildEPAFileRootPath builds. Both are
        /// written as distinct columns in the insert.
        /// </summary>
        private string mFilePath = String.Empty;

        /// <summary>
        /// 取送要求
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送要求")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "PPM_JobBill_Demand4SendAndGet")]
        public string Demand4SendAndGet 
        {
            get { return this.mDemand4SendAndGet; }
            set { this.mDemand4SendAndGet = value; }
        }
        /// <summary>
        /// The combo attribute takes its items from the enum spec PPM_JobBill_Demand4SendAndGet and
        /// offers no empty entry.
        /// </summary>
        private string mDemand4SendAndGet = String.Empty;


        /// <summary>
        /// 独立核算单元核算编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的内协单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            get { return this.mIASUnitCode; }
            set { this.mIASUnitCode = value; }
        }
        /// <summary>
        /// Paired with IASUnitName. These two are the last columns of the insert text and the last
        /// assignments in the row loader, so a new column added after them must follow the same
        /// order in all three places. The edit-control attribute lists version codes and an IAS
        /// flag for showing the field.
        /// </summary>
        private string mIASUnitCode = string.Empty;


        /// <summary>
        /// 费用类型说明
        /// </summary>
        public string NOSAVE_BR2SP_CostDescription
        {
            // Returns fixed text, with no setter or backing field. It appears in neither the
            // insert column list nor the row loader, so nothing about it is persisted.
            get { return "内协加工成本"; }
        }
        /// <summary>
        /// 会计科目缀头
        /// </summary>
        public string NOSAVE_BR2SP_FAM_AccCodePre_String
        {
            // Returns a fixed key string rather than an account code. Like the property above, it
            // is read-only and never stored.
            get { return "FAM_AccCodePre_InnerSourcing"; }
        }



        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromStrings = new string[] { "现付", "应付" })]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "5-3;5-5;5-7;V-3;V-5;V-7")]
        public string PaymentType
        {
            get { return this.mPaymentType; }
            set { this.mPaymentType = value; }
        }
        /// <summary>
        /// The combo offers an empty entry plus the two literal strings in the attribute. The
        /// chosen text itself is stored, so any comparison on PaymentType has to use those exact
        /// literals.
        /// </summary>
        private string mPaymentType = String.Empty;
        /// <summary>
        /// 成本科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_InnerSourcingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“内协单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            get { return this.mPaymentDebitAccountCode; }
            set { this.mPaymentDebitAccountCode = value; }
        }
        /// <summary>
        /// Its delete-check condition is the same string that appears on
        /// PaymentByCashCreditAccountCode and PaymentByChargeUpAccountCode, including the ShopCode
        /// term. Change all three together if the condition changes.
        /// </summary>
        private string mPaymentDebitAccountCode = String.Empty;
        /// <summary>
        /// 科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            get { return this.mAcc4PaymentDebitAccountName; }
            set { this.mAcc4PaymentDebitAccountName = value; }
        }
        /// <summary>
        /// Name copy for PaymentDebitAccountCode. No edit-control attribute in this class names
        /// this property, unlike the cash account's name below.
        /// </summary>
        private string mAcc4PaymentDebitAccountName = String.Empty;
        /// <summary>
        /// 现付票据信息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string PaymentTicketsRemark
        {
            get { return this.mPaymentTicketsRemark; }
            set { this.mPaymentTicketsRemark = value; }
        }
        /// <summary>
        /// Plain text up to 100 characters per the attribute, inserted as held.
        /// </summary>
        private string mPaymentTicketsRemark = String.Empty;
        /// <summary>
        /// 现付已收发票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付已收发票")]
        [ModelPropertyData(DefaultValue = (bool)false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool PaymentIsInvoiced
        {
            get { return this.mPaymentIsInvoiced; }
            set { this.mPaymentIsInvoiced = value; }
        }
        /// <summary>
        /// The loader unboxes this column directly to bool, so a DBNull there fails the whole row
        /// load.
        /// </summary>
        private bool mPaymentIsInvoiced = false;
        /// <summary>
        /// 现付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_InnerSourcingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“内协单”引用当前会计科目，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = true, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4PaymentByCashCreditAccountName", AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.Out)]
        public string PaymentByCashCreditAccountCode
        {
            // The account combo attribute names Acc4PaymentByCashCreditAccountName as a string and
            // uses the EMSModelSelfShopCode shop string. A rename of the name property must update
            // that argument by hand.
            get { return this.mPaymentByCashCreditAccountCode; }
            set { this.mPaymentByCashCreditAccountCode = value; }
        }
        private string mPaymentByCashCreditAccountCode = String.Empty;
        /// <summary>
        /// 科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByCashCreditAccountName
        {
            get { return this.mAcc4PaymentByCashCreditAccountName; }
            set { this.mAcc4PaymentByCashCreditAccountName = value; }
        }
        /// <summary>
        /// Filled in the editor through the string named in the cash account combo attribute above.
        /// </summary>
        private string mAcc4PaymentByCashCreditAccountName = String.Empty;
        /// <summary>
        ///现付支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string PaymentByCashPaymentMode
        {
            // The combo takes items from the Finance_PaymentMode enum spec with no empty entry.
            // The field still starts empty until a value is chosen.
            get { return this.mPaymentByCashPaymentMode; }
            set { this.mPaymentByCashPaymentMode = value; }
        }
        private string mPaymentByCashPaymentMode = String.Empty;
        /// <summary>
        /// 应付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_InnerSourcingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“内协单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            // No edit-control attribute sits on this code. Only the reference-update and
            // delete-check attributes apply, with the same condition text as the other two account
            // codes.
            get { return this.mPaymentByChargeUpAccountCode; }
            set { this.mPaymentByChargeUpAccountCode = value; }
        }
        private string mPaymentByChargeUpAccountCode = String.Empty;
        /// <summary>
        /// 科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            get { return this.mAcc4PaymentByChargeUpAccountName; }
            set { this.mAcc4PaymentByChargeUpAccountName = value; }
        }
        /// <summary>
        /// Name copy for PaymentByChargeUpAccountCode, persisted as its own column.
        /// </summary>
        private string mAcc4PaymentByChargeUpAccountName = String.Empty;


        /// <summary>
        /// 价税分离-进项税计算税率
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“内协单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            // A rate kept as text rather than a number. The delete-check attribute compares
            // against RefFieldName ExtraDataAValue instead of the default field, and the combo
            // sets IsExtraDataA = true.
            get { return this.mVTSperation_InputTaxRate; }
            set { this.mVTSperation_InputTaxRate = value; }
        }
        /// <summary>
        /// Starts as "0.00" to match the attribute's DefaultValue, unlike the other string fields,
        /// which start empty.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";

        /// <summary>
        /// 內协单位名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "内协单位名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierName
        {
            get { return this.mAcc4SupplierName; }
            set { this.mAcc4SupplierName = value; }
        }
        /// <summary>
        /// Used as the middle segment of ToString and inside the focus-item title, so an empty
        /// value leaves a blank spot in both.
        /// </summary>
        private string mAcc4SupplierName = String.Empty;

        /// <summary>
        /// 內协单位电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "内协单位电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierPhone
        {
            get { return this.mAcc4SupplierPhone; }
            set { this.mAcc4SupplierPhone = value; }
        }
        /// <summary>
        /// Text copy of the supplier's phone, loaded with ToString and inserted as held.
        /// </summary>
        private string mAcc4SupplierPhone = String.Empty;

        /// <summary>
        /// 独立核算单元核算名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get { return this.mIASUnitName; }
            set { this.mIASUnitName = value; }
        }
        /// <summary>
        /// Paired with IASUnitCode and loaded last in AE_GetModelInstance.
        /// </summary>
        private string mIASUnitName = string.Empty;

        /// <summary>
        /// Does no work of its own. In C#, instance field initializers run before the base
        /// constructor, so every default above is already set when base() executes.
        /// </summary>
        public InnerSourcingBill()
            : base()
        {

        }

        public override string ToString()
        {
            // Joins three values with slashes. For Code "N1", supplier name "S" and specifications
            // "spec" the result is "N1/S/spec". string.Format renders a null argument as an empty
            // segment.
            return string.Format("{0}/{1}/{2}", Code, Acc4SupplierName, Specifications);
        }


        #region 当前“单据的工作”界面中调用到的函数

        /// <summary>
        /// 构建当前EPA 文件夹的根路径
        /// <para>返回的路径格式为：“/业务单据/XXX/XXXX”，例如：/业务单据/送货单/2014-11/xxxx-xxxx-xxxx</para>
        /// </summary>
        /// <returns></returns>
        override public string OnBuildEPAFileRootPath()
        {
            // Builds the attachment folder from the literal, the creation month and the code. A
            // bill with Code "A1" created in month 3 gives "/业务单据/內协单/yyyy-03/A1", with the
            // four-digit year filled in. The format pads the month to two digits, so bills from
            // one month share a folder.
            return string.Format(@"/业务单据/{0}/{1}/{2}", "內协单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        /// <summary>
        /// 当在关注页面中点击到“关注条目”后，构建关注条目的标题
        /// </summary>
        /// <returns></returns>
        override public string OnBuildUserFocusItemTilte()
        {
            // Puts the literal in brackets, then the supplier name, then Amount in full-width
            // parentheses. For supplier "S" and Amount 1250.50 the title is "[內协单]S（1250.50）".
            // Amount uses default decimal formatting, so it shows the scale it currently holds.
            return string.Format("[{0}]{1}（{2}）", "內协单", Acc4SupplierName, Amount);
        }
        /// <summary>
        /// 重新计算相关内容
        /// </summary>
        public override void OnCompute()
        {
            // Resets the total first so repeated calls do not accumulate. With no detail lines,
            // Amount ends as 0.00.
            Amount = 0.00M;

            foreach (InnerSourcingBillDetail h in Details)
            {
                // Lines without a BusinessSubCode are neither recomputed nor counted toward the
                // total.
                if (String.IsNullOrEmpty(h.BusinessSubCode))
                {
                    continue;
                }

                h.DataEditBegin();//为了保证自动计算字段（Prices,NOSAVE_SubTotal4RecievePrices,...）能被更新出来至数据且在当前内存中同步，所以在此调用函数
                // Each line is recomputed before its subtotal is read, so the sum below uses fresh
                // subtotals rather than values from an earlier edit.
                h.OnCompute();

                // Only lines visible for printing add to Amount, while hidden lines are still
                // recomputed above. Take three lines: code "01", visible, subtotal 100; code "",
                // subtotal 50; code "02", hidden, subtotal 30. Amount becomes 100.00.
                if (h.IsVisible4Print == true)
                {
                    Amount = Amount + h.NOSAVE_SubTotal4RecievePrices;
                }
            }

        }
        #endregion

        #region 与数据库对应的【标准操作类】部分
        /// <summary>
        /// 获取类型为【PPM_InnerSourcingBill】的模拟数据实例（用于单元测试）
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static InnerSourcingBill AE_GetModelInstance(DataRow row)
        {
            // Any failure inside the block ends up in the catch and returns null instead of
            // throwing. Examples are a missing column, a DBNull reaching a direct cast, a boxed
            // value of the wrong type, or an unparsable Id.
            try
            {
                InnerSourcingBill h = new InnerSourcingBill();
                // Marks the instance as already stored, unlike a freshly constructed bill.
                h.IsNew = false;
                // Parses the Id column's text. A malformed value makes new Guid throw
                // FormatException, which the catch turns into a null result.
                h.Id = new Guid(row["Id"].ToString());
                h.Code = row["Code"].ToString();
                // BusiDate and, below, Sys4CreateTime are unboxed straight to DateTime, so their
                // columns must come back as date values.
                h.BusiDate = (DateTime)row["BusiDate"];
                h.ChargeUserCode = row["ChargeUserCode"].ToString();
                h.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is the only column with an explicit DBNull test, which maps it to
                // an empty string. The other string columns rely on DBNull.Value.ToString()
                // returning an empty string.
                if (row["CheckUserCode"] == DBNull.Value)
                { h.CheckUserCode = String.Empty; }
                else
                { h.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null); }
                h.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                h.Remark = row["Remark"].ToString();
                // PrintCounter and, below, ShopCode go through StoneConvert with 0 as the fallback
                // argument, unlike the direct casts around them.
                h.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                h.CanUpdate = (bool)row["CanUpdate"];
                h.CanDelete = (bool)row["CanDelete"];
                h.IsChecked = (bool)row["IsChecked"];
                h.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                h.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                h.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                h.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                h.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                h.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing requires the boxed value to be exactly Int64. A column returned as
                // another integer type throws InvalidCastException here. The same applies to the
                // int, bool and decimal casts in this method.
                h.Sys4Version = (Int64)row["Sys4Version"];
                h.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                h.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                h.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                h.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                h.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                h.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                h.SupplierCode = row["SupplierCode"].ToString();
                h.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                h.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                h.Specifications = row["Specifications"].ToString();
                // Amount is taken as stored, and OnCompute is not called here, so it reflects the
                // total at the time of the last save.
                h.Amount = (decimal)row["Amount"];
                h.PaymentType = row["PaymentType"].ToString();
                h.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                h.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                h.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                h.PaymentIsInvoiced = (bool)row["PaymentIsInvoiced"];
                h.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                h.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                h.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                h.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                h.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                h.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                h.DeliveryRequireTime = row["DeliveryRequireTime"].ToString();
                h.DeliveryIsNice = (int)row["DeliveryIsNice"];
                h.SourceJobBill_Code = row["SourceJobBill_Code"].ToString();
                h.SourceJobBill_Title = row["SourceJobBill_Title"].ToString();
                h.SourceJobBill_CustomerName = row["SourceJobBill_CustomerName"].ToString();
                h.InnerJobBill_Code = row["InnerJobBill_Code"].ToString();
                h.InnerJobBill_ProduceFlowSpecCode = row["InnerJobBill_ProduceFlowSpecCode"].ToString();
                h.IsSubmit = (bool)row["IsSubmit"];
                h.SumitFaildReason = row["SumitFaildReason"].ToString();
                h.Sys4SubmitTime = row["Sys4SubmitTime"].ToString();
                h.Sys4SubmitUserCode = row["Sys4SubmitUserCode"].ToString();
                h.Acc4Sys4SubmitUserName = row["Acc4Sys4SubmitUserName"].ToString();
                h.InnerSourcingStatus = (int)row["InnerSourcingStatus"];
                h.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                h.Sys4EditVersion = (int)row["Sys4EditVersion"];
                h.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                h.FilePath = row["FilePath"].ToString();
                h.Demand4SendAndGet = row["Demand4SendAndGet"].ToString();
                h.IASUnitCode = row["IASUnitCode"].ToString();
                h.IASUnitName = row["IASUnitName"].ToString();


                // Every column named in the insert text is assigned above, so a round trip keeps
                // all persisted fields.
                return h;
            }
            catch (Exception ex)
            {
                // The exception is recorded under this method's label, and callers see only null.
                // The DataTable overloads depend on that null to drop the row.
                ExceptionHelper.RecordException(ex, "PPM_InnerSourcingBill.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 获取类型为【PPM_InnerSourcingBill】的模拟数据实例（用于单元测试）
        /// </summary>
        /// <param name="table">数据库中的内存数据表，在其中的所有行都具备同样的数据结构</param>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Rows whose conversion returns null are left out, so the list can be shorter than
            // table.Rows. For example, three rows with a bad Id in the second yield two items.
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow r in table.Rows)
                {
                    // The pattern match both filters out null and types the result before adding
                    // it to the untyped ArrayList.
                    if (AE_GetModelInstance(r) is InnerSourcingBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // A null table makes table.Rows throw, and that ends here with a null result.
                // Callers must therefore tell null (failure) apart from an empty list (no rows).
                ExceptionHelper.RecordException(ex, "PPM_InnerSourcingBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 根据给定的图层数据表，批量转换为数据模式类的模型类型列表
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<InnerSourcingBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Same row-by-row filtering as the ArrayList overload, but the result is typed.
            // Skipped rows shorten the list, and a failure outside the per-row call returns null.
            try
            {
                IList<InnerSourcingBill> lstModel = new List<InnerSourcingBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (InnerSourcingBill.AE_GetModelInstance(row) is InnerSourcingBill item) lstModel.Add(item);
                }

                return lstModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_InnerSourcingBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// 获取数据插入SQL命令文本
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Each column here has a matching @ placeholder, and each placeholder needs a
            // parameter of the same name from AE_GetInsertSqlParameters. Adding a column means
            // editing this text, that array and the row loader together.
            return "INSERT INTO [PPM_InnerSourcingBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[Specifications],[Amount],[PaymentType],[PaymentDebitAccountCode],[Acc4PaymentDebitAccountName],[PaymentTicketsRemark],[PaymentIsInvoiced],[PaymentByCashCreditAccountCode],[Acc4PaymentByCashCreditAccountName],[PaymentByChargeUpAccountCode],[Acc4PaymentByChargeUpAccountName],[PaymentByCashPaymentMode],[EPAFileRootPath],[DeliveryRequireTime],[DeliveryIsNice],[SourceJobBill_Code],[SourceJobBill_Title],[SourceJobBill_CustomerName],[InnerJobBill_Code],[InnerJobBill_ProduceFlowSpecCode],[IsSubmit],[SumitFaildReason],[Sys4SubmitTime],[Sys4SubmitUserCode],[Acc4Sys4SubmitUserName],[InnerSourcingStatus],[VTSperation_InputTaxRate],[Sys4EditVersion],[Sys4CorporateStatus],[FilePath],[Demand4SendAndGet],[IASUnitCode],[IASUnitName]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@Specifications,@Amount,@PaymentType,@PaymentDebitAccountCode,@Acc4PaymentDebitAccountName,@PaymentTicketsRemark,@PaymentIsInvoiced,@PaymentByCashCreditAccountCode,@Acc4PaymentByCashCreditAccountName,@PaymentByChargeUpAccountCode,@Acc4PaymentByChargeUpAccountName,@PaymentByCashPaymentMode,@EPAFileRootPath,@DeliveryRequireTime,@DeliveryIsNice,@SourceJobBill_Code,@SourceJobBill_Title,@SourceJobBill_CustomerName,@InnerJobBill_Code,@InnerJobBill_ProduceFlowSpecCode,@IsSubmit,@SumitFaildReason,@Sys4SubmitTime,@Sys4SubmitUserCode,@Acc4Sys4SubmitUserName,@InnerSourcingStatus,@VTSperation_InputTaxRate,@Sys4EditVersion,@Sys4CorporateStatus,@FilePath,@Demand4SendAndGet,@IASUnitCode,@IASUnitName)";
        }
        /// <summary>
        /// 获取插入命令时所需的命令参数（string为参数标识位，对应命令文本中使用的参数必须以“标识位+字段名”进行声明，用数组依次伴随具体参数值返回）
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read when this is called, so OnCompute should already have run if the
            // details changed. CheckUserCode alone is sent as DBNull when null, and every other
            // field is passed as held. Sys4CreateTime and Sys4Version are read through their
            // properties instead of fields.
            return new SqlParameter[] {new SqlParameter( "Id",mId),new SqlParameter( "Code",mCode),new SqlParameter( "BusiDate",mBusiDate),new SqlParameter( "ChargeUserCode",mChargeUserCode),new SqlParameter( "Acc4ChargeUserName",mAcc4ChargeUserName),mCheckUserCode != null ? new SqlParameter( "CheckUserCode",mCheckUserCode) :  new SqlParameter( "CheckUserCode", DBNull.Value),new SqlParameter( "Acc4CheckUserName",mAcc4CheckUserName),new SqlParameter( "Remark",mRemark),new SqlParameter( "PrintCounter",mPrintCounter),new SqlParameter( "CanUpdate",mCanUpdate),new SqlParameter( "CanDelete",mCanDelete),new SqlParameter( "IsChecked",mIsChecked),new SqlParameter( "Sys4CreateTime",Sys4CreateTime),new SqlParameter( "Sys4CheckTime",mSys4CheckTime),new SqlParameter( "Sys4CreateUserCode",mSys4CreateUserCode),new SqlParameter( "Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName),new SqlParameter( "Sys4LastUpdateUserCode",mSys4LastUpdateUserCode),new SqlParameter( "Acc4Sys4LastUpdateUserName",mAcc4Sys4LastUpdateUserName),new SqlParameter( "Sys4Version",Sys4Version),new SqlParameter( "IsMatchedByPaperBill",mIsMatchedByPaperBill),new SqlParameter( "ShopCode",mShopCode),new SqlParameter( "Sys4ProduceBancCiCode",mSys4ProduceBancCiCode),new SqlParameter( "Sys4ProduceBancCiName",mSys4ProduceBancCiName),new SqlParameter( "Sys4ProduceGroupId",mSys4ProduceGroupId),new SqlParameter( "Sys4ProduceGroupName",mSys4ProduceGroupName),new SqlParameter( "SupplierCode",mSupplierCode),new SqlParameter( "Acc4SupplierName",mAcc4SupplierName),new SqlParameter( "Acc4SupplierPhone",mAcc4SupplierPhone),new SqlParameter( "Specifications",mSpecifications),new SqlParameter( "Amount",mAmount),new SqlParameter( "PaymentType",mPaymentType),new SqlParameter( "PaymentDebitAccountCode",mPaymentDebitAccountCode),new SqlParameter( "Acc4PaymentDebitAccountName",mAcc4PaymentDebitAccountName),new SqlParameter( "PaymentTicketsRemark",mPaymentTicketsRemark),new SqlParameter( "PaymentIsInvoiced",mPaymentIsInvoiced),new SqlParameter( "PaymentByCashCreditAccountCode",mPaymentByCashCreditAccountCode),new SqlParameter( "Acc4PaymentByCashCreditAccountName",mAcc4PaymentByCashCreditAccountName),new SqlParameter( "PaymentByChargeUpAccountCode",mPaymentByChargeUpAccountCode),new SqlParameter( "Acc4PaymentByChargeUpAccountName",mAcc4PaymentByChargeUpAccountName),new SqlParameter( "PaymentByCashPaymentMode",mPaymentByCashPaymentMode),new SqlParameter( "EPAFileRootPath",mEPAFileRootPath),new SqlParameter( "DeliveryRequireTime",mDeliveryRequireTime),new SqlParameter( "DeliveryIsNice",mDeliveryIsNice),new SqlParameter( "SourceJobBill_Code",mSourceJobBill_Code),new SqlParameter( "SourceJobBill_Title",mSourceJobBill_Title),new SqlParameter( "SourceJobBill_CustomerName",mSourceJobBill_CustomerName),new SqlParameter( "InnerJobBill_Code",mInnerJobBill_Code),new SqlParameter( "InnerJobBill_ProduceFlowSpecCode",mInnerJobBill_ProduceFlowSpecCode),new SqlParameter( "IsSubmit",mIsSubmit),new SqlParameter( "SumitFaildReason",mSumitFaildReason),new SqlParameter( "Sys4SubmitTime",mSys4SubmitTime),new SqlParameter( "Sys4SubmitUserCode",mSys4SubmitUserCode),new SqlParameter( "Acc4Sys4SubmitUserName",mAcc4Sys4SubmitUserName),new SqlParameter( "InnerSourcingStatus",mInnerSourcingStatus),new SqlParameter( "VTSperation_InputTaxRate",mVTSperation_InputTaxRate),new SqlParameter( "Sys4EditVersion",mSys4EditVersion),new SqlParameter( "Sys4CorporateStatus",mSys4CorporateStatus),new SqlParameter( "FilePath",mFilePath),new SqlParameter( "Demand4SendAndGet",mDemand4SendAndGet),new SqlParameter( "IASUnitCode",mIASUnitCode),new SqlParameter( "IASUnitName",mIASUnitName),};
        }
        /// <summary>
        /// 获取删除数据的SQL命令
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // With the key clause below, the full command is "Delete From [PPM_InnerSourcingBill]
            // Where [Code]=@PK_Code".
            return String.Format("Delete From [PPM_InnerSourcingBill] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取删除数据时所需的参数（string为参数标识位，对应命令文本中使用的参数必须以“标识位+字段名”进行声明，用数组依次伴随具体参数值返回）
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Code pairs with @PK_Code in AE_GetPrimaryKeySqlString. The value is the
            // Code held at call time, so changing Code in memory before deleting targets the row
            // with the new code.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }
        /// <summary>
        /// 获取删除数据时Where子句的SQL命令文本
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Keys on Code rather than Id, even though the insert also writes Id. Keep this text
            // in step with the parameter name above.
            return "[Code]=@PK_Code";
        }
        #endregion



    }
}
