/*
 * Holds one outsourcing order as an object shaped like a database row. Each stored property has a
 * private field that the loader fills from a DataRow and the insert builder sends back as a
 * SqlParameter, in the same column order. OnNewDetail adds detail lines that point back to this
 * order. OnCompute rebuilds Amount by summing each ready detail's purchase subtotal after that
 * detail recomputes. Assigning NOSAVE_RelatedJobBill links job bill detail lines into the matching
 * outsourcing lines in memory only, and no NOSAVE_ property is read by the loader or written by
 * the SQL code.
 */
#region 自动生成的类文件 - 不允许手动更改

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 外协单
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = @"PPM_OutSourcingBill", TableDescription = @"外协单")]
    public class OutSourcingBill : Bill, IBillRelatedToSupplierPayment
    {
        //——————————————————Post字段——————————————————————————————与数据表【PPM_OutSourcingBill】对应的属性及数据类型

        #region [供应商档案-编号]

        private string mSupplierCode = string.Empty;
        /// <summary>
        /// 外协单位编号【供应商档案-编号】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"外协单位编号")]
        [ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的外协单引用当前供应商家，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltSupplier(IsWork4ListMode = true, SupplierStyle = "外协", ShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        public string SupplierCode
        {
            // Backs the SupplierCode column. The loader fills it from the row as text and the
            // insert passes the field directly, so whatever is set here is exactly what gets
            // written.
            get { return mSupplierCode; }
            set { mSupplierCode = value; }
        }

        #endregion

        #region [相关工单-代码]

        /// <summary>
        /// Code of the linked job bill, kept as plain text. JobBillTitle and CustomerName below are
        /// separate stored copies, and nothing in this class refreshes them when this code changes.
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// 相关工单编号【相关工单-代码】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"相关工单编号")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有外协单引用当前工作单，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }


        /// <summary>
        /// Title text of the linked job bill, stored in its own column with an empty-string
        /// default, so an unset title is saved as an empty string rather than NULL.
        /// </summary>
        private string mJobBillTitle = string.Empty;
        /// <summary>
        /// 相关工单任务【相关工单-标题】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"相关工单任务")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string JobBillTitle
        {
            get { return mJobBillTitle; }
            set { mJobBillTitle = value; }
        }


        /// <summary>
        /// Customer name copied from the linked job bill. It is loaded with ToString, so a NULL
        /// column comes back as an empty string.
        /// </summary>
        private string mCustomerName = string.Empty;
        /// <summary>
        /// 相关工单客户【相关工单-客户名称】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"相关工单客户")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string CustomerName
        {
            get { return mCustomerName; }
            set { mCustomerName = value; }
        }

        #endregion

        #region [制作费用-Amount]

        /// <summary>
        /// Total fee. OnCompute overwrites it with the sum of the ready detail subtotals, so a
        /// value set by hand or loaded from the row is replaced the next time OnCompute runs. It
        /// also appears in the focus-item title.
        /// </summary>
        private decimal mAmount = 0.00M;
        /// <summary>
        /// 制作费用【制作费用-Amount】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"制作费用")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }


        
        /// <summary>
        /// Rounding-off amount kept beside Amount. OnCompute resets it to zero and does not set it
        /// again, so a nonzero value lasts only from loading or manual entry until the next
        /// compute.
        /// </summary>
        private decimal mMolingAmount = 0.00M;
        /// <summary>
        /// 抹零金额【抹零金额-MolingAmount】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"抹零金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00D)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(IsCanEditWhenHasPurviews = "ZZZ_Secret_Finance")]
        public decimal MolingAmount
        {
            get { return mMolingAmount; }
            set { mMolingAmount = value; }
        }




        #endregion

        #region [制作要求-备注]

        /// <summary>
        /// Free-text making requirements. It forms the third part of the ToString display text, so
        /// long text here also makes that display long.
        /// </summary>
        private string mSpecifications = string.Empty;
        /// <summary>
        /// 制作要求【制作要求-备注】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"制作要求")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        [EMSModelEditControl4DXMemoEdit]
        public string Specifications
        {
            get { return mSpecifications; }
            set { mSpecifications = value; }
        }

        #endregion

        #region [制作进度-Progress-ProcProgress]

        /// <summary>
        /// Progress is kept as an enum item code in text form, not as a number. The stored code is
        /// written back unchanged, and no code here checks that it belongs to the named item list.
        /// </summary>
        private string mProgressEnumItemCode = string.Empty;
        /// <summary>
        /// 制作进度【制作进度-Progress-ProcProgress】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"制作进度")]
        [ModelPropertyDataAttribute(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "PPM_OutSourcingBill_Progresses", IsContainEmpty = false)]
        public string ProgressEnumItemCode
        {
            get { return mProgressEnumItemCode; }
            set { mProgressEnumItemCode = value; }
        }


        
        /// <summary>
        /// Required delivery time is kept as text rather than a DateTime, so nothing is parsed or
        /// range-checked on load or insert.
        /// </summary>
        private string mDeliveryRequireTime = string.Empty;
        /// <summary>
        /// 要求交货时间【要求交货时间-DeliveryRequireTime】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"要求交货时间")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4YTPnlDeliveryTime]
        public string DeliveryRequireTime
        {
            get { return mDeliveryRequireTime; }
            set { mDeliveryRequireTime = value; }
        }




        /// <summary>
        /// On-time delivery flag held as an int, not a bool. The loader casts the column straight
        /// to Int32, so any other column type or a NULL makes the whole row load fail and return
        /// null.
        /// </summary>
        private int mDeliveryIsNice = 0;
        /// <summary>
        /// 是否交货准时【交货是否准时-DeliveryIsNice】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"是否交货准时")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int DeliveryIsNice
        {
            get { return mDeliveryIsNice; }
            set { mDeliveryIsNice = value; }
        }




        #endregion

        #region [独立核算单元名称-IsStastistics]

        /// <summary>
        /// Code of the independent accounting unit. Its display name is stored separately in
        /// IASUnitName, so changing one does not update the other.
        /// </summary>
        private string mIASUnitCode = string.Empty;
        /// <summary>
        /// 独立核算单元编码【独立核算-独立核算编码】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"独立核算单元核算编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName ="BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的外协单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            get { return mIASUnitCode; }
            set { mIASUnitCode = value; }
        }

        #endregion

        //——————————————————NOSAVEField字段——————————————————————————————

        /// <summary>
        /// 外协成本描述
        /// </summary>
        public string NOSAVE_BR2SP_CostDescription
        {
            get
            {
                // Fixed description of the cost this order represents. It is the same for every
                // order and is neither loaded nor inserted.
                return @"外协加工成本";
            }
        }

        /// <summary>
        /// 优先使用的科目编码前缀
        /// </summary>
        public string NOSAVE_BR2SP_FAM_AccCodePre_String
        {
            get
            {
                // Fixed key naming the account code prefix to try first for this bill type. Like
                // the property above, it is not part of the insert or load code.
                return "FAM_AccCodePre_OutSourcing";
            }
        }

        #region [结算方式-PaymentType]

        /// <summary>
        /// Settlement type, stored as plain text. It is one of the two strings the editor attribute
        /// lists, or empty, so any code that compares it must use exactly those strings.
        /// </summary>
        private string mPaymentType = string.Empty;
        /// <summary>
        ///  结算方式。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"结算方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromStrings = new string[] { "现付", "应付" })]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string PaymentType
        {
            get { return mPaymentType; }
            set { mPaymentType = value; }
        }

        #endregion



        #region [用于现付资金操作对应的会计科目-PaymentDebitAccountCode]

        /// <summary>
        /// Cost account code. Its name is a separate stored copy in Acc4PaymentDebitAccountName, so
        /// a change to one needs a matching change to the other to keep them consistent.
        /// </summary>
        private string mPaymentDebitAccountCode = string.Empty;
        /// <summary>
        /// 成本科目编号。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"成本科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_OutSourcingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“外协单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            get { return mPaymentDebitAccountCode; }
            set { mPaymentDebitAccountCode = value; }
        }


        /// <summary>
        /// Stored copy of the cost account's name. It is saved and loaded alongside the code but is
        /// never derived from it here.
        /// </summary>
        private string mAcc4PaymentDebitAccountName = string.Empty;
        /// <summary>
        /// 成本科目名称。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"成本科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            get { return mAcc4PaymentDebitAccountName; }
            set { mAcc4PaymentDebitAccountName = value; }
        }

        #endregion
        #region [用于现付资金操作对应的会计科目-PaymentByCashCreditAccountCode]

        /// <summary>
        /// Credit account code used for cash payment. The editor attribute writes the chosen
        /// account's full name into Acc4PaymentByCashCreditAccountName, which is stored as a
        /// separate column.
        /// </summary>
        private string mPaymentByCashCreditAccountCode = string.Empty;
        /// <summary>
        /// 现付科目编号。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"现付科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_OutSourcingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“外协单”引用当前会计科目，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = true, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode",Extend_PropertyName_AccountFullName = "Acc4PaymentByCashCreditAccountName", AccountTypeWhenSelectDefaultAccount =Models.FAM.AccountTypeWhenSelectDefaultAccount.Out)]
        public string PaymentByCashCreditAccountCode
        {
            get { return mPaymentByCashCreditAccountCode; }
            set { mPaymentByCashCreditAccountCode = value; }
        }


        /// <summary>
        /// Stored name for the cash credit account, read with ToString so a NULL becomes an empty
        /// string.
        /// </summary>
        private string mAcc4PaymentByCashCreditAccountName = string.Empty;
        /// <summary>
        /// 现付科目名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"现付科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByCashCreditAccountName
        {
            get { return mAcc4PaymentByCashCreditAccountName; }
            set { mAcc4PaymentByCashCreditAccountName = value; }
        }

        #endregion
        #region [现付明细-用于对应实际的支付方式]

        /// <summary>
        /// Payment mode text for cash payment. It is saved as given, and nothing here checks it
        /// against the named item list.
        /// </summary>
        private string mPaymentByCashPaymentMode = string.Empty;
        /// <summary>
        /// 现付支付方式。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"现付支付方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string PaymentByCashPaymentMode
        {
            get { return mPaymentByCashPaymentMode; }
            set { mPaymentByCashPaymentMode = value; }
        }


        /// <summary>
        /// Free-text note about the payment tickets. Its default is an empty string, so an unset
        /// value is never written as NULL.
        /// </summary>
        private string mPaymentTicketsRemark = string.Empty;
        /// <summary>
        /// 现付票据信息。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"现付票据信息")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string PaymentTicketsRemark
        {
            get { return mPaymentTicketsRemark; }
            set { mPaymentTicketsRemark = value; }
        }


        /// <summary>
        /// Invoice-received flag. The loader reads it with a direct Boolean cast, so a NULL in this
        /// column makes the row load return null.
        /// </summary>
        private bool mPaymentIsInvoiced = false;
        /// <summary>
        /// 现付已收发票。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"现付已收发票")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool PaymentIsInvoiced
        {
            get { return mPaymentIsInvoiced; }
            set { mPaymentIsInvoiced = value; }
        }

        #endregion
        #region [用于下级应付资金操作对应的会计科目-PaymentByChargeUpAccountCode]

        /// <summary>
        /// Account code for the payable (charge-up) side. Its name is stored separately in
        /// Acc4PaymentByChargeUpAccountName.
        /// </summary>
        private string mPaymentByChargeUpAccountCode = string.Empty;
        /// <summary>
        /// 应付科目编号。
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"应付科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_OutSourcingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“外协单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            get { return mPaymentByChargeUpAccountCode; }
            set { mPaymentByChargeUpAccountCode = value; }
        }


        /// <summary>
        /// Stored name for the payable account. It is loaded and inserted as text, independent of
        /// the code above.
        /// </summary>
        private string mAcc4PaymentByChargeUpAccountName = string.Empty;
        /// <summary>
        /// 应付科目名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"应付科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            get { return mAcc4PaymentByChargeUpAccountName; }
            set { mAcc4PaymentByChargeUpAccountName = value; }
        }

        #endregion


        #region [价税分离-Vts-Input-EnumItems]

        /// <summary>
        /// Input tax rate is kept as text, with the string 0.00 as its default rather than a
        /// number. The loader reads it with ToString, so a database NULL becomes an empty string,
        /// not 0.00.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";
        /// <summary>
        /// 价税分离-进项税计算税率
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"价税分离-进项税计算税率")]
        [ModelPropertyDataAttribute(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = @"BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = @"ExtraDataAValue", CheckConditions = @"[IsChecked]='0'", Reason4NotAllowedDelete = @"尚有未审核的“外协单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            get { return mVTSperation_InputTaxRate; }
            set { mVTSperation_InputTaxRate = value; }
        }

        #endregion

        #region [供应商档案-名称]

        /// <summary>
        /// Supplier name copied beside SupplierCode. It appears in ToString and in the focus-item
        /// title, so an empty name leaves a gap in both.
        /// </summary>
        private string mAcc4SupplierName = string.Empty;
        /// <summary>
        /// 外协单位名称【供应商档案-名称】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"外协单位名称")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierName
        {
            get { return mAcc4SupplierName; }
            set { mAcc4SupplierName = value; }
        }


        /// <summary>
        /// Supplier phone copied from the supplier record. It is stored as text and is never
        /// refreshed from SupplierCode here.
        /// </summary>
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// 外协单位电话【供应商档案-电话】
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"外协单位电话")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierPhone
        {
            get { return mAcc4SupplierPhone; }
            set { mAcc4SupplierPhone = value; }
        }

        #endregion

        #region [独立核算单元名称-IsStastistics]

        /// <summary>
        /// Display name of the accounting unit whose code is in IASUnitCode. Both values are
        /// stored, and they are kept in step only by whoever sets them.
        /// </summary>
        private string mIASUnitName = string.Empty;
        /// <summary>
        /// 独立核算单元核算编码名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = @"独立核算单元核算名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get { return mIASUnitName; }
            set { mIASUnitName = value; }
        }


        #endregion

        #region [关联工单-IsStastistics]

        /// <summary>
        /// In-memory link to the job bill. Because it is outside the insert and load code, a
        /// freshly loaded order has null here until a caller assigns it.
        /// </summary>
        private JobBill mNOSAVE_RelatedJobBill = null;
        /// <summary>
        /// 相关工单【NOSAVE_RelatedJobBill】
        /// </summary>
        public JobBill NOSAVE_RelatedJobBill
        {
            get { return mNOSAVE_RelatedJobBill; }
            set
            {
                // The field is stored before any matching, so assigning null clears the link but
                // leaves the detail lines' existing job bill detail lists untouched.
                mNOSAVE_RelatedJobBill = value;

                #region 尝试关联工单细单

                if (mNOSAVE_RelatedJobBill != null)
                {
                    // Every job bill detail is tested against every outsourcing detail, so the
                    // work grows with the product of the two line counts. One job bill detail can
                    // be added to several outsourcing lines.
                    foreach (JobBillDetail jobbilldetail in mNOSAVE_RelatedJobBill.Details)
                    {
                        foreach (OutSourcingBillDetail oitem in Details)
                        {
                            // Guid.ToString gives lower-case hex, so the id is upper-cased before
                            // the test, and only ids held in upper case in JobBillDetailIds match.
                            // Matches are appended and nothing clears NOSAVE_JobBillDetails first,
                            // so assigning the same job bill twice adds each matching line twice.
                            if (oitem.JobBillDetailIds.Contains(jobbilldetail.Id.ToString().ToUpper()))
                                oitem.NOSAVE_JobBillDetails.Add(jobbilldetail);
                        }
                    }
                }

                #endregion
            }
        }

        #endregion

        #region [NOSAVE_IsDetailRelatedToSpecialSupplier-IsStastistics]

        /// <summary>
        /// Computed on every read by scanning Details, and not stored.
        /// </summary>
        public bool NOSAVE_IsDetailRelatedToSpecialSupplier
        {
            get
            {
                // Returns true at the first detail that has either a process item sub code or an
                // account process item code. With no details, or with all such codes null or
                // empty, it returns false.
                foreach (OutSourcingBillDetail item in Details)
                {
                    if (!string.IsNullOrEmpty(item.ProcItemSubCode) || !string.IsNullOrEmpty(item.Acc4ProcItemCode))
                        return true;
                }
                return false;
            }
        }

        #endregion

        public OutSourcingBill() : base()
        {
        }

        /// <summary>
        /// Adds one empty detail line to Details and returns true, or returns false with nothing
        /// changed when the base class declines.
        /// </summary>
        public override bool OnNewDetail()
        {
            // The base class decides whether a new line is allowed. When it refuses, no detail is
            // created and false goes back to the caller.
            if (!base.OnNewDetail())
                return false;

            OutSourcingBillDetail oitem = new OutSourcingBillDetail();
            // The new line is put into edit mode before it is attached, so it is already editable
            // when it joins Details.
            oitem.DataEditBegin();
            // Back-reference to this order, set before the line is added, so the detail can reach
            // its parent from the moment it is in the list.
            oitem.NOSAVE_ParentOutSourcingBill = this;
            this.Details.Add(oitem);

            return true;
        }

        #region 业务流程运行

        /// <summary>
        /// Recomputes each ready detail and sets Amount to the sum of their purchase subtotals.
        /// </summary>
        public override void OnCompute()
        {
            // Puts this order into edit mode before Amount and MolingAmount are changed.
            DataEditBegin();

            // Both totals start from zero, so the loop builds a fresh sum instead of adding onto
            // the old one. For example, ready details with subtotals 100.50 and 20.00, plus a
            // not-ready detail with 5.00, give an Amount of 120.50.
            Amount = 0.00M;
            MolingAmount = 0.00M;

            foreach (OutSourcingBillDetail detail in Details)
            {
                // Lines that are not ready to commit are skipped entirely: they are neither
                // recomputed nor counted.
                if (!detail.Ready4Commit)
                    continue;

                // Each ready detail is put into edit mode and recomputed first, so its subtotal is
                // current before it is added.
                detail.DataEditBegin();
                detail.OnCompute();
                Amount += detail.NOSAVE_SubTotal4PurchasePrices;
            }
        }


        #endregion

        /// <summary>
        /// 重写当前数据在UI中的显示
        /// </summary>
        public override string ToString()
        {
            // Display text in the form Code/SupplierName/Specifications. For example, code W001,
            // name A and blank specifications give W001/A/, and string.Format shows null parts as
            // empty.
            return string.Format("{0}/{1}/{2}", Code, Acc4SupplierName, Specifications);
        }

        #region 业务线支持

        public override string OnBuildEPAFileRootPath()
        {
            // Builds the attachment root path from the bill type, the year and month of
            // Sys4CreateTime in yyyy-MM form, and Code. Orders created in the same month share the
            // month folder and are told apart only by Code.
            return string.Format("/业务单据/{0}/{1}/{2}", "外协单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // Title in the form [外协单] followed by the supplier name and Amount in full-width
            // parentheses. Amount uses default decimal formatting, so 1200.50M shows as 1200.50,
            // with the decimal separator following the current culture.
            return string.Format("[{0}]{1}（{2}）", "外协单", Acc4SupplierName, Amount);

        }

        #endregion

        #region 获取实例

        /// <summary>
        /// Builds an order from one PPM_OutSourcingBill row, mapping the base bill columns first
        /// and the order columns after. The row must contain every column named here, or the
        /// indexer throws and the result is null.
        /// </summary>
        public static OutSourcingBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                OutSourcingBill instance = new OutSourcingBill();
                // IsNew is cleared because the instance represents a row that already exists.
                instance.IsNew = false;
                // Id is parsed from its text form. A NULL or malformed value makes the Guid
                // constructor throw, and the catch turns that into a null result.
                instance.Id = new System.Guid(row["Id"].ToString());
                instance.Code = row["Code"].ToString();
                // Direct casts like this one throw on DBNull or on any other column type, which
                // drops into the catch and yields null for the whole row.
                instance.BusiDate = (System.DateTime)row["BusiDate"];
                instance.ChargeUserCode = row["ChargeUserCode"].ToString();
                instance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                
                // A NULL check user becomes an empty string, not null. The insert parameters map
                // only a null CheckUserCode to DBNull, so loading and then re-inserting turns a
                // NULL into an empty string.
                if (row["CheckUserCode"] == System.DBNull.Value)
                    instance.CheckUserCode = string.Empty;
                else
                    instance.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);

                
                instance.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                instance.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode go through StoneConvert with zero passed as the
                // fallback value, unlike the direct casts around them.
                instance.PrintCounter = (System.Int16)DataConvertHelper.StoneConvert<System.Int16>(row["PrintCounter"], (System.Int16)0);
                instance.CanUpdate = (bool)row["CanUpdate"];
                instance.CanDelete = (bool)row["CanDelete"];
                instance.IsChecked = (bool)row["IsChecked"];
                instance.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Check time is held as text here. DBNull.ToString returns an empty string, so an
                // unchecked order loads with an empty Sys4CheckTime.
                instance.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                instance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                instance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                instance.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                instance.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // The version is unboxed as a 64-bit integer, so the column must hold Int64 values
                // for this cast to succeed.
                instance.Sys4Version = (System.Int64)row["Sys4Version"];
                instance.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                instance.ShopCode = DataConvertHelper.StoneConvert<System.Int32>(row["ShopCode"], 0);
                instance.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                instance.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                instance.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                instance.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();

                // The order's own columns follow the base columns. Each column read here must also
                // appear in the insert string and its parameter list, or saved and loaded values
                // drift apart.
                instance.SupplierCode = row["SupplierCode"].ToString();
                instance.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                instance.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                instance.ProgressEnumItemCode = row["ProgressEnumItemCode"].ToString();
                instance.Specifications = row["Specifications"].ToString();
                // Amount is read as stored, without recomputing from details. It matches the
                // details only if OnCompute ran before the last save.
                instance.Amount = (System.Decimal)row["Amount"];
                instance.JobBillCode = row["JobBillCode"].ToString();
                instance.PaymentType = row["PaymentType"].ToString();
                instance.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                instance.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                instance.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                instance.PaymentIsInvoiced = (System.Boolean)row["PaymentIsInvoiced"];
                instance.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                instance.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                instance.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                instance.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                instance.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                instance.CustomerName = row["CustomerName"].ToString();
                instance.JobBillTitle = row["JobBillTitle"].ToString();
                instance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                instance.DeliveryRequireTime = row["DeliveryRequireTime"].ToString();
                instance.DeliveryIsNice = (System.Int32)row["DeliveryIsNice"];
                instance.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                instance.IASUnitCode = row["IASUnitCode"].ToString();
                instance.IASUnitName = row["IASUnitName"].ToString();
                instance.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                // MolingAmount is read last, matching its place as the last column in the insert.
                instance.MolingAmount = (decimal)row["MolingAmount"];
                return instance;
            }
            catch (System.Exception ex)
            {
                // Any failure is recorded under this method's name and reaches the caller only as
                // a null return, so callers must check for null.
                ExceptionHelper.RecordException(ex, "PPM_OutSourcingBill.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Each row goes through the single-row loader, which catches its own errors, so a bad row
        /// is left out instead of stopping the loop. The outer catch covers failures such as
        /// a null table and returns null for the whole list.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OutSourcingBill item) arrayList.Add(item);
                }
                return arrayList;
            }
            catch (System.Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_OutSourcingBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Behaves like the ArrayList overload. The typed list also leaves out rows
        /// that failed to load.
        /// </summary>
        public static System.Collections.Generic.IList<OutSourcingBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<OutSourcingBill> arrayList = new System.Collections.Generic.List<OutSourcingBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OutSourcingBill item) arrayList.Add(item);
                }
                return arrayList;
            }
            catch (System.Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_OutSourcingBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 插入

        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_OutSourcingBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[ProgressEnumItemCode],[Specifications],[Amount],[JobBillCode],[PaymentType],[PaymentDebitAccountCode],[Acc4PaymentDebitAccountName],[PaymentTicketsRemark],[PaymentIsInvoiced],[PaymentByCashCreditAccountCode],[Acc4PaymentByCashCreditAccountName],[PaymentByChargeUpAccountCode],[Acc4PaymentByChargeUpAccountName],[PaymentByCashPaymentMode],[CustomerName],[JobBillTitle],[EPAFileRootPath],[DeliveryRequireTime],[DeliveryIsNice],[VTSperation_InputTaxRate],[Sys4EditVersion],[IASUnitCode],[IASUnitName],[Sys4CorporateStatus],[MolingAmount]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@ProgressEnumItemCode,@Specifications,@Amount,@JobBillCode,@PaymentType,@PaymentDebitAccountCode,@Acc4PaymentDebitAccountName,@PaymentTicketsRemark,@PaymentIsInvoiced,@PaymentByCashCreditAccountCode,@Acc4PaymentByCashCreditAccountName,@PaymentByChargeUpAccountCode,@Acc4PaymentByChargeUpAccountName,@PaymentByCashPaymentMode,@CustomerName,@JobBillTitle,@EPAFileRootPath,@DeliveryRequireTime,@DeliveryIsNice,@VTSperation_InputTaxRate,@Sys4EditVersion,@IASUnitCode,@IASUnitName,@Sys4CorporateStatus,@MolingAmount)";
        }

        /// <summary>
        /// Builds one parameter per insert placeholder straight from the backing fields, so the
        /// values reflect the fields at call time, and Amount matches the details only if OnCompute
        /// ran first. Only CheckUserCode maps null to DBNull.Value; every other field is passed as
        /// it is.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("Id", mId), new System.Data.SqlClient.SqlParameter("Code", mCode), new System.Data.SqlClient.SqlParameter("BusiDate", mBusiDate), new System.Data.SqlClient.SqlParameter("ChargeUserCode", mChargeUserCode), new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName), mCheckUserCode == null ? new System.Data.SqlClient.SqlParameter("CheckUserCode", System.DBNull.Value) : new System.Data.SqlClient.SqlParameter("CheckUserCode", mCheckUserCode), new System.Data.SqlClient.SqlParameter("Acc4CheckUserName", mAcc4CheckUserName), new System.Data.SqlClient.SqlParameter("Remark", mRemark), new System.Data.SqlClient.SqlParameter("PrintCounter", mPrintCounter), new System.Data.SqlClient.SqlParameter("CanUpdate", mCanUpdate), new System.Data.SqlClient.SqlParameter("CanDelete", mCanDelete), new System.Data.SqlClient.SqlParameter("IsChecked", mIsChecked), new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime), new System.Data.SqlClient.SqlParameter("Sys4CheckTime", mSys4CheckTime), new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode), new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName), new System.Data.SqlClient.SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode), new System.Data.SqlClient.SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName), new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version), new System.Data.SqlClient.SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill), new System.Data.SqlClient.SqlParameter("ShopCode", mShopCode), new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode), new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName), new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId), new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName), new System.Data.SqlClient.SqlParameter("SupplierCode", mSupplierCode), new System.Data.SqlClient.SqlParameter("Acc4SupplierName", mAcc4SupplierName), new System.Data.SqlClient.SqlParameter("Acc4SupplierPhone", mAcc4SupplierPhone), new System.Data.SqlClient.SqlParameter("ProgressEnumItemCode", mProgressEnumItemCode), new System.Data.SqlClient.SqlParameter("Specifications", mSpecifications), new System.Data.SqlClient.SqlParameter("Amount", mAmount), new System.Data.SqlClient.SqlParameter("JobBillCode", mJobBillCode), new System.Data.SqlClient.SqlParameter("PaymentType", mPaymentType), new System.Data.SqlClient.SqlParameter("PaymentDebitAccountCode", mPaymentDebitAccountCode), new System.Data.SqlClient.SqlParameter("Acc4PaymentDebitAccountName", mAcc4PaymentDebitAccountName), new System.Data.SqlClient.SqlParameter("PaymentTicketsRemark", mPaymentTicketsRemark), new System.Data.SqlClient.SqlParameter("PaymentIsInvoiced", mPaymentIsInvoiced), new System.Data.SqlClient.SqlParameter("PaymentByCashCreditAccountCode", mPaymentByCashCreditAccountCode), new System.Data.SqlClient.SqlParameter("Acc4PaymentByCashCreditAccountName", mAcc4PaymentByCashCreditAccountName), new System.Data.SqlClient.SqlParameter("PaymentByChargeUpAccountCode", mPaymentByChargeUpAccountCode), new System.Data.SqlClient.SqlParameter("Acc4PaymentByChargeUpAccountName", mAcc4PaymentByChargeUpAccountName), new System.Data.SqlClient.SqlParameter("PaymentByCashPaymentMode", mPaymentByCashPaymentMode), new System.Data.SqlClient.SqlParameter("CustomerName", mCustomerName), new System.Data.SqlClient.SqlParameter("JobBillTitle", mJobBillTitle), new System.Data.SqlClient.SqlParameter("EPAFileRootPath", mEPAFileRootPath), new System.Data.SqlClient.SqlParameter("DeliveryRequireTime", mDeliveryRequireTime), new System.Data.SqlClient.SqlParameter("DeliveryIsNice", mDeliveryIsNice), new System.Data.SqlClient.SqlParameter("VTSperation_InputTaxRate", mVTSperation_InputTaxRate), new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion), new System.Data.SqlClient.SqlParameter("IASUnitCode", mIASUnitCode), new System.Data.SqlClient.SqlParameter("IASUnitName", mIASUnitName), new System.Data.SqlClient.SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus), new System.Data.SqlClient.SqlParameter("MolingAmount", mMolingAmount) };
        }

        #endregion

        #region 删除

        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code through the primary key clause, so the caller must attach the
            // parameters from AE_GetPrimaryKeySqlParameters. Id plays no part in deletion.
            return string.Format("Delete From [PPM_OutSourcingBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        #endregion

        #region 主键

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Code rather than Code, which keeps it distinct from
            // the insert's Code parameter.
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Code", mCode) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // Code alone identifies a row here, so two orders sharing a Code would both match this
            // clause.
            return "[Code]=@PK_Code";
        }

        #endregion
    }
}

#endregion
