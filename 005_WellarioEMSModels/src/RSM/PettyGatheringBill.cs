/*
 * Holds one walk-in receipt as a model that is filled from a database row, keeps its money fields
 * consistent and supplies the SQL and parameters to insert or delete its own table row. Setting
 * the unit price or the quantity recomputes GatheringAmount as price times quantity rounded to two
 * places, then sets Amount to GatheringAmount minus MolingAmount. Setting Amount directly instead
 * recomputes MolingAmount as the difference from GatheringAmount. Loading from a row assigns these
 * properties in a fixed order so that the stored values win over the recomputed ones. Insert and
 * delete statements bind values by parameter name, and rows are keyed on Code rather than Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.Models.RSM
{
    #region 零收单类
    /// <summary>
    /// <para>零收单</para>
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_PettyGatheringBill", TableDescription = "零收单")]
    public class PettyGatheringBill : Bill
    {
        /// <summary>
        /// Backing value of Amount; it changes through its own setter and through the price and
        /// quantity setters, which write it after recomputing GatheringAmount.
        /// </summary>
        private decimal mAmount = 0.00m;
        private string mCreditAccountCode = string.Empty;
        private string mAcc4CreditAccountName = string.Empty;
        private string mDebitAccountCode = string.Empty;
        private string mAcc4DebitAccountName = string.Empty;
        private string mPaymentModeEnumItemCode = string.Empty;
        private string mTicketsRemark = string.Empty;
        private bool mIsInvoiced = false;
        /// <summary>
        /// A new bill starts with the same customer text that the DataAttribute declares as the
        /// column default, so an unedited bill and an empty database default agree.
        /// </summary>
        private string mTitleCustomer = "零收散户";
        private string mBusinessCode = string.Empty;
        private string mBusinessSubCode = string.Empty;
        private string mBusinessName = string.Empty;
        private string mBusinessSubName = string.Empty;
        private string mBusinessSubUnit = string.Empty;
        private string mBusinessSubNumberScope = string.Empty;
        /// <summary>
        /// Unit price; its edit control allows three decimal places and no negatives, while the
        /// amounts derived from it are rounded to two places.
        /// </summary>
        private decimal mBusinessSubPrice = 0.000m;
        /// <summary>
        /// Starts at 1, so setting only the price on a new bill gives GatheringAmount equal to the
        /// price rounded to two places; for example, 12.345 gives 12.34 under the default to-even
        /// rounding.
        /// </summary>
        private decimal mBusinessNumber = 1.00m;
        private string mBusinessSubAreaCode = string.Empty;
        private string mDescription = string.Empty;
        private decimal mPoundageAmount = 0.00m;
        private string mExtendUserCode = string.Empty;
        private string mAcc4ExtendUserName = string.Empty;
        /// <summary>
        /// Difference between GatheringAmount and the collected Amount; the Amount setter keeps it
        /// in step, but assigning it directly changes nothing else.
        /// </summary>
        private decimal mMolingAmount = 0.00m;
        /// <summary>
        /// Price times quantity, rounded; the price and quantity setters write it, and its own
        /// setter only stores the value.
        /// </summary>
        private decimal mGatheringAmount = 0.00m;
        private bool mIsCashierCheck = false;
        private string mCashierCheckRemark = string.Empty;
        private string mIASUnitCode = string.Empty;
        private string mIASUnitName = string.Empty;
        private string mOLZFPayDirectlyCode = string.Empty;
        private string mOLZFPaymentTime = string.Empty;
        private string mOLZFPaymentGate = string.Empty;
        private string mOLZFPaymentBillCode = string.Empty;
        private bool mOLZFPaymentChecked = false;
        #region 零收单 - 不保存至数据库的临时性变量

        /// <summary>
        /// <para>不保存：OLZF重新创建零收单的标识</para>
        /// </summary>
        public bool NOSAVE_OLZFPettyGatheringBillRecreate = false;

        /// <summary>
        /// <para>不保存：启动单据付款检测-直接付款转换其他付款单的标识</para>
        /// </summary>
        public bool NOSAVE_IsExecuteOLZFPayPayDiretlyConvertOtherBills = false;

        /// <summary>
        /// <para>不保存：启动单据付款检测-支付宝微信生成零收单的标识</para>
        /// </summary>
        public bool NOSAVE_IsExecuteOLZFPay4CreatePettyGatheringBill = false;

        #endregion
        #region 零收单 - 构造函数

        /// <summary>
        /// <para>零收单</para>
        /// </summary>
        public PettyGatheringBill()
        {
        }

        #endregion
        #region 零收单 - 核心属性

        /// <summary>
        /// <para>客户名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DataLength = 50, IsAllowNull = false, DefaultValue = "零收散户")]
        [EMSModelEditControl4DXTextEdit]
        public string TitleCustomer
        {
            // TitleCustomer is a plain pass-through; the non-null rule and the 50-character length
            // come only from the attributes above it, not from this code.
            get
            {
                return this.mTitleCustomer;
            }
            set
            {
                this.mTitleCustomer = value;
            }
        }

        /// <summary>
        /// <para>经营子项单价</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项单价")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = false, Precision = 3)]
        public decimal BusinessSubPrice
        {
            get
            {
                return this.mBusinessSubPrice;
            }
            set
            {
                // The field is stored first because the next line reads the property back; the
                // recomputation always uses the new price together with the current quantity.
                this.mBusinessSubPrice = value;
                // Math.Round on a decimal with two places uses to-even rounding at midpoints; for
                // example, price 0.125 × quantity 1 = 0.125 becomes 0.12, and price 3.456 × 2 =
                // 6.912 becomes 6.91.
                this.GatheringAmount = Math.Round(this.BusinessSubPrice * this.BusinessNumber, 2);
                // The MolingAmount already on the bill is kept and Amount absorbs the change.
                // Continuing the example with MolingAmount 0.91, Amount becomes 6.00; the Amount
                // setter then sets MolingAmount back to 6.91 − 6.00 = 0.91, so it is unchanged.
                this.Amount = this.GatheringAmount - this.MolingAmount;
            }
        }

        /// <summary>
        /// <para>经营项目数量</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营项目数量")]
        [ModelPropertyData(DefaultValue = 1d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true)]
        public decimal BusinessNumber
        {
            get
            {
                return this.mBusinessNumber;
            }
            set
            {
                // Quantity may be negative, which makes GatheringAmount and Amount negative too;
                // for example, price 5 × quantity −2 gives GatheringAmount −10.00 and, with
                // MolingAmount 0, Amount −10.00.
                this.mBusinessNumber = value;
                this.GatheringAmount = Math.Round(this.BusinessSubPrice * this.BusinessNumber, 2);
                // The order matches the price setter: GatheringAmount is recomputed first, so the
                // subtraction here and the MolingAmount recalculation inside the Amount setter
                // both see the new total.
                this.Amount = this.GatheringAmount - this.MolingAmount;
            }
        }

        /// <summary>
        /// <para>零收金额</para>
        /// </summary>
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true, Server_IsValidate4CheckRed = true)]
        [ModelPropertyCommon(ChinaName = "零收金额")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true)]
        public decimal Amount
        {
            get
            {
                return this.mAmount;
            }
            set
            {
                // Assigning Amount pushes the whole difference into MolingAmount while
                // GatheringAmount stays fixed; for example, with GatheringAmount 6.91 and Amount
                // set to 6, MolingAmount becomes 0.91.
                this.mAmount = value;
                // This reads GatheringAmount as it is at this moment, so MolingAmount is only
                // right if GatheringAmount was set before Amount. Row loading relies on this and
                // later overwrites both stored values.
                this.MolingAmount = this.GatheringAmount - this.Amount;
            }
        }

        /// <summary>
        /// <para>入账科目编号</para>
        /// </summary>
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4DebitAccountName", AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.In)]
        [ModelPropertyCommon(ChinaName = "入账科目编号")]
        [ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_PettyGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的零收单与当前科目关联，不可删除。")]
        public string DebitAccountCode
        {
            // The reference-delete attribute above blocks deleting a FAM_Account while a
            // not-yet-checked bill of the same shop points at it; the setter itself does not check
            // that the code exists.
            get
            {
                return this.mDebitAccountCode;
            }
            set
            {
                this.mDebitAccountCode = value;
            }
        }

        /// <summary>
        /// <para>支付方式(Finance_PaymentMode)</para>
        /// </summary>
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false, SpecCode = "Finance_PaymentMode")]
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的零收单与当前支付方式关联，不可删除。")]
        public string PaymentModeEnumItemCode
        {
            // Holds an enum item code from the Finance_PaymentMode set; an enum item cannot be
            // deleted while an unchecked bill refers to it, because of the attribute check above.
            get
            {
                return this.mPaymentModeEnumItemCode;
            }
            set
            {
                this.mPaymentModeEnumItemCode = value;
            }
        }

        /// <summary>
        /// <para>详细说明</para>
        /// </summary>
        [EMSModelEditControl4DXMemoEdit]
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 1000)]
        public string Description
        {
            get
            {
                return this.mDescription;
            }
            set
            {
                this.mDescription = value;
            }
        }

        /// <summary>
        /// <para>市场区域编码</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "市场区域编码")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的零收单引用了当前市场区域的经营子项，故不可删除。")]
        public string BusinessSubAreaCode
        {
            get
            {
                // The area code is also used by the BusinessCode and BusinessSubCode reference
                // conditions, which match bills on BusinessSubAreaCode against the AreaCode of the
                // referenced business row.
                return this.mBusinessSubAreaCode;
            }
            set
            {
                this.mBusinessSubAreaCode = value;
            }
        }

        /// <summary>
        /// <para>手续费用</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "手续费用")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*")]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal PoundageAmount
        {
            // The fee is stored on its own and takes no part in the GatheringAmount, Amount and
            // MolingAmount calculation.
            get
            {
                return this.mPoundageAmount;
            }
            set
            {
                this.mPoundageAmount = value;
            }
        }

        /// <summary>
        /// <para>独立核算单元核算编号(FAM_IndependentAccounting)</para>
        /// </summary>
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的零收单使用此项配置数据，不可删除。")]
        public string IASUnitCode
        {
            get
            {
                return this.mIASUnitCode;
            }
            set
            {
                this.mIASUnitCode = value;
            }
        }

        /// <summary>
        /// <para>支付时间</para>
        /// </summary>
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyCommon(ChinaName = "支付时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string OLZFPaymentTime
        {
            get
            {
                // The payment time is kept as text of up to 100 characters, not as a DateTime, so
                // no parsing or format check happens here or when loading.
                return this.mOLZFPaymentTime;
            }
            set
            {
                this.mOLZFPaymentTime = value;
            }
        }

        /// <summary>
        /// <para>票据信息</para>
        /// </summary>
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string TicketsRemark
        {
            get
            {
                return this.mTicketsRemark;
            }
            set
            {
                this.mTicketsRemark = value;
            }
        }

        /// <summary>
        /// <para>已开发票</para>
        /// </summary>
        [EMSModelEditControl4DXCheckEdit]
        [ModelPropertyCommon(ChinaName = "已开发票")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsInvoiced
        {
            get
            {
                return this.mIsInvoiced;
            }
            set
            {
                this.mIsInvoiced = value;
            }
        }

        /// <summary>
        /// <para>入账科目名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "入账科目名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4DebitAccountName
        {
            get
            {
                return this.mAcc4DebitAccountName;
            }
            set
            {
                this.mAcc4DebitAccountName = value;
            }
        }

        /// <summary>
        /// <para>收入科目编号</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "收入科目编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_PettyGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的零收单与当前科目关联，不可删除。")]
        public string CreditAccountCode
        {
            get
            {
                return this.mCreditAccountCode;
            }
            set
            {
                this.mCreditAccountCode = value;
            }
        }

        /// <summary>
        /// <para>收入科目名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "收入科目名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CreditAccountName
        {
            get
            {
                return this.mAcc4CreditAccountName;
            }
            set
            {
                this.mAcc4CreditAccountName = value;
            }
        }

        /// <summary>
        /// <para>经营主项编号</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营主项编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_Business", RelatedConditions = "(BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_Business", CheckConditions = "([IsChecked]='0' and (BusinessSubAreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#')))", Reason4NotAllowedDelete = "尚有未审核的零收单与当前经营主项，不可删除。")]
        public string BusinessCode
        {
            get
            {
                return this.mBusinessCode;
            }
            set
            {
                this.mBusinessCode = value;
            }
        }

        /// <summary>
        /// <para>经营主项名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营主项名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string BusinessName
        {
            get
            {
                return this.mBusinessName;
            }
            set
            {
                this.mBusinessName = value;
            }
        }

        /// <summary>
        /// <para>经营子项编号</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_BusinessSub", CheckConditions = "([IsChecked]='0' and (BusinessSubAreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#')))", Reason4NotAllowedDelete = "尚有未审核的零收单与当前经营主项，不可删除。")]
        public string BusinessSubCode
        {
            get
            {
                return this.mBusinessSubCode;
            }
            set
            {
                this.mBusinessSubCode = value;
            }
        }

        /// <summary>
        /// <para>经营子项名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string BusinessSubName
        {
            get
            {
                return this.mBusinessSubName;
            }
            set
            {
                this.mBusinessSubName = value;
            }
        }

        /// <summary>
        /// <para>经营子项单位</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项单位")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string BusinessSubUnit
        {
            get
            {
                return this.mBusinessSubUnit;
            }
            set
            {
                this.mBusinessSubUnit = value;
            }
        }

        /// <summary>
        /// <para>经营子项定价量级</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项定价量级")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string BusinessSubNumberScope
        {
            get
            {
                return this.mBusinessSubNumberScope;
            }
            set
            {
                this.mBusinessSubNumberScope = value;
            }
        }

        /// <summary>
        /// <para>扩展员工编号</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展员工编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string ExtendUserCode
        {
            get
            {
                return this.mExtendUserCode;
            }
            set
            {
                this.mExtendUserCode = value;
            }
        }

        /// <summary>
        /// <para>扩展员工名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展员工名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4ExtendUserName
        {
            get
            {
                return this.mAcc4ExtendUserName;
            }
            set
            {
                this.mAcc4ExtendUserName = value;
            }
        }

        /// <summary>
        /// <para>OLZFPayDirectlyCode</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "直接付款单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string OLZFPayDirectlyCode
        {
            get
            {
                // This is one of the three values that IsCreatedByOLZF requires to be non-empty.
                return this.mOLZFPayDirectlyCode;
            }
            set
            {
                this.mOLZFPayDirectlyCode = value;
            }
        }

        /// <summary>
        /// <para>抹零金额</para>
        /// </summary>
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true, Server_IsValidate4CheckRed = true)]
        [ModelPropertyCommon(ChinaName = "抹零金额")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true)]
        public decimal MolingAmount
        {
            get
            {
                return this.mMolingAmount;
            }
            set
            {
                // Unlike the Amount setter, this does not recompute Amount, so setting
                // MolingAmount alone leaves Amount = GatheringAmount − MolingAmount broken until
                // price, quantity or Amount is set again.
                this.mMolingAmount = value;
            }
        }

        /// <summary>
        /// <para>实售金额</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "实售金额")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true)]

        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true, Server_IsValidate4CheckRed = true)]
        public decimal GatheringAmount
        {
            get
            {
                return this.mGatheringAmount;
            }
            set
            {
                // Stores the value only; neither Amount nor MolingAmount follows, which lets row
                // loading restore the stored total without side effects.
                this.mGatheringAmount = value;
            }
        }

        /// <summary>
        /// <para>出纳对账</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck
        {
            get
            {
                return this.mIsCashierCheck;
            }
            set
            {
                this.mIsCashierCheck = value;
            }
        }

        /// <summary>
        /// <para>出纳对账备注</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            get
            {
                return this.mCashierCheckRemark;
            }
            set
            {
                this.mCashierCheckRemark = value;
            }
        }

        /// <summary>
        /// <para>独立核算单元核算名称</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get
            {
                return this.mIASUnitName;
            }
            set
            {
                this.mIASUnitName = value;
            }
        }

        /// <summary>
        /// <para>OLZF支付方式</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "OLZF支付方式")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        public string OLZFPaymentGate
        {
            get
            {
                return this.mOLZFPaymentGate;
            }
            set
            {
                this.mOLZFPaymentGate = value;
            }
        }

        /// <summary>
        /// <para>支付订单号</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付订单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string OLZFPaymentBillCode
        {
            get
            {
                return this.mOLZFPaymentBillCode;
            }
            set
            {
                this.mOLZFPaymentBillCode = value;
            }
        }

        /// <summary>
        /// <para>对账完成</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对账完成")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public bool OLZFPaymentChecked
        {
            get
            {
                return this.mOLZFPaymentChecked;
            }
            set
            {
                this.mOLZFPaymentChecked = value;
            }
        }

        #endregion
        #region 零收单 - 重载方法

        /// <summary>
        /// <para>获取零收单类的字符串形式</para>
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Joins Code, customer and Amount with slashes; decimal.ToString keeps the value's
            // scale, so an Amount of 6.91 − 0.91 prints as 6.00.
            return String.Format("{0}/{1}/{2}", Code, TitleCustomer, Amount.ToString());
        }

        /// <summary>
        /// <para>重载函数：实现单据特征的EPA存储路径的编译功能</para>
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds a path of fixed folder text, then the creation month as yyyy-MM, then the
            // bill Code; two bills created in the same month share the month folder and differ
            // only by Code.
            return string.Format("/业务单据/{0}/{1}/{2}", "零收单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        /// <summary>
        /// <para>重载函数：实现给当前单据构建用户关注任务清单项的标题。当此标题不为空白时，则会创建或编辑相应的用户关注任务清单项。</para>
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // The result always contains the bracketed literal, so it is never blank, whatever
            // Amount and the debit account name hold.
            return string.Format("[{0}]{1}（{2}）", "零收单", Amount, Acc4DebitAccountName);
        }

        #endregion
        #region 零收单 - 静态方法 - 实体转换

        /// <summary>
        /// <para>判断是否为通过OLZF生成的单据</para>
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        public static bool IsCreatedByOLZF(PettyGatheringBill bill) {
            try
            {
                // All three payment fields must be non-empty; a bill with a gateway and an order
                // number but an empty OLZFPayDirectlyCode gives false.
                if (string.IsNullOrEmpty(bill.OLZFPayDirectlyCode) == false
                   && string.IsNullOrEmpty(bill.OLZFPaymentGate) == false
                   && string.IsNullOrEmpty(bill.OLZFPaymentBillCode) == false)
                {
                    return true;
                }

                return false;
            }
            catch
            {
                // A null bill throws when its properties are read, and that ends up here, so a
                // null argument returns false instead of throwing.
                return false;
            }
        }

        /// <summary>
        /// <para>复制构建零收单模型实体的实例 - （零收单_初始化）</para>
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static PettyGatheringBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // The new instance starts with the field defaults (quantity 1, zero amounts); the
                // assignments below replace them in order.
                PettyGatheringBill model = new PettyGatheringBill();

                // Marks the model as already stored, so it is not treated as a fresh record.
                model.IsNew = false;
                // Id is parsed from the column's text; a DBNull or badly formed value throws and
                // ends in the catch, which returns null for the whole row.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.BusiDate = (DateTime)row["BusiDate"];
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode and TicketsRemark are the only columns given an explicit DBNull
                // check that maps to an empty string; the insert side sends DBNull back only when
                // these fields are null.
                if (row["CheckUserCode"] == System.DBNull.Value) { model.CheckUserCode = string.Empty; } else { model.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null); }
                model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                model.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode go through DataConvertHelper.StoneConvert with 0 as
                // the fallback argument, while the bool, DateTime and decimal columns use direct
                // casts, which throw on DBNull and end in the catch.
                model.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                model.CanUpdate = (bool)row["CanUpdate"];
                model.CanDelete = (bool)row["CanDelete"];
                model.IsChecked = (bool)row["IsChecked"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as the column's text form, so a DBNull check time becomes
                // an empty string.
                model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                // String columns read with ToString turn DBNull into an empty string, so these
                // properties are never null after loading.
                model.TitleCustomer = row["TitleCustomer"].ToString();
                model.BusinessCode = row["BusinessCode"].ToString();
                model.BusinessSubCode = row["BusinessSubCode"].ToString();
                model.BusinessName = row["BusinessName"].ToString();
                model.BusinessSubName = row["BusinessSubName"].ToString();
                model.BusinessSubUnit = row["BusinessSubUnit"].ToString();
                model.BusinessSubNumberScope = row["BusinessSubNumberScope"].ToString();
                // Setting BusinessSubPrice here also sets GatheringAmount and Amount while
                // BusinessNumber is still the default 1; those values are temporary and replaced
                // below.
                if (row["BusinessSubPrice"] == System.DBNull.Value) { model.BusinessSubPrice = decimal.Zero; } else { model.BusinessSubPrice = DataConvertHelper.StoneConvert<decimal>(row["BusinessSubPrice"], decimal.Zero); }
                // The direct decimal cast throws on DBNull. Setting the quantity recomputes
                // GatheringAmount and Amount from the stored price and stored quantity.
                model.BusinessNumber = (decimal)row["BusinessNumber"];
                model.DebitAccountCode = row["DebitAccountCode"].ToString();
                model.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                model.CreditAccountCode = row["CreditAccountCode"].ToString();
                model.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                // Restores the stored Amount; its setter then sets MolingAmount from the computed
                // GatheringAmount, which is only temporary because both are reassigned below.
                model.Amount = (decimal)row["Amount"];
                model.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.Description = row["Description"].ToString();
                model.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                model.BusinessSubAreaCode = row["BusinessSubAreaCode"].ToString();
                model.PoundageAmount = (decimal)row["PoundageAmount"];
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                model.ExtendUserCode = row["ExtendUserCode"].ToString();
                model.Acc4ExtendUserName = row["Acc4ExtendUserName"].ToString();
                model.OLZFPayDirectlyCode = row["OLZFPayDirectlyCode"].ToString();
                // MolingAmount must be assigned after Amount; in the other order the Amount setter
                // would overwrite the stored value with a computed one.
                model.MolingAmount = (decimal)row["MolingAmount"];
                // Assigned last of the money fields, so the stored total wins even when it differs
                // from the rounded price × quantity; for example, a stored 7.00 stays 7.00
                // although 3.456 × 2 gives 6.91.
                model.GatheringAmount = (decimal)row["GatheringAmount"];
                model.OLZFPaymentTime = row["OLZFPaymentTime"].ToString();
                model.IsCashierCheck = (bool)row["IsCashierCheck"];
                model.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                model.IASUnitCode = row["IASUnitCode"].ToString();
                model.IASUnitName = row["IASUnitName"].ToString();
                model.OLZFPaymentGate = row["OLZFPaymentGate"].ToString();
                model.OLZFPaymentBillCode = row["OLZFPaymentBillCode"].ToString();
                // The NOSAVE flags are never read from the row, so a loaded bill always has them
                // false.
                model.OLZFPaymentChecked = (bool)row["OLZFPaymentChecked"];
                model.IsInvoiced = (bool)row["IsInvoiced"];
                if (row["TicketsRemark"] == System.DBNull.Value) { model.TicketsRemark = string.Empty; } else { model.TicketsRemark = DataConvertHelper.StoneConvert<string>(row["TicketsRemark"], null); }

                return model;
            }
            catch (Exception ex)
            {
                // Any failing column, such as a missing name, a DBNull in a cast column or a wrong
                // type, is logged under this method's name, and the caller gets null instead of an
                // exception.
                ExceptionHelper.RecordException(ex, "RSM_PettyGatheringBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// <para>复制构建IList零收单模型实体集合的实例 - （零收单_初始化）</para>
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Returns an untyped list; each element is a PettyGatheringBill.
                ArrayList models = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // The row method catches its own errors, so a bad row is left out rather
                    // than stopping the loop; the list can be shorter than the table.
                    if (PettyGatheringBill.AE_GetModelInstance(row) is PettyGatheringBill item) models.Add(item);
                }

                return models;
            }
            catch (Exception ex)
            {
                // Only errors outside the row conversion reach here, for example a null table;
                // then the whole result is null rather than an empty list.
                ExceptionHelper.RecordException(ex, "RSM_PettyGatheringBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// <para>复制构建IList零收单模型实体集合的实例 - （零收单_初始化）- 泛型</para>
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<PettyGatheringBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Does the same as the ArrayList overload but returns a typed list; an empty table
            // gives an empty list, not null.
            try
            {
                IList<PettyGatheringBill> models = new List<PettyGatheringBill>();

                foreach (DataRow row in table.Rows)
                {
                    // As in the ArrayList overload, a row that fails to convert is left out,
                    // so the count can be less than the table's row count.
                    if (PettyGatheringBill.AE_GetModelInstance(row) is PettyGatheringBill item) models.Add(item);
                }

                // The list order follows table.Rows, so any sort order from the query is kept.
                return models;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_PettyGatheringBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
        #region 零收单 - 自存储数据库的方法 - 数据库操作的方法

        /// <summary>
        /// <para>获取插入当前零收单模型实体数据的SQL语句字符串（零收单_初始化）</para>
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists 61 columns with 61 parameters of the same names; adding a stored column means
            // changing this text, the parameter array size and the row loader together.
            return string.Format("INSERT INTO [RSM_PettyGatheringBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[TitleCustomer],[BusinessCode],[BusinessSubCode],[BusinessName],[BusinessSubName],[BusinessSubUnit],[BusinessSubNumberScope],[BusinessSubPrice],[BusinessNumber],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[Amount],[PaymentModeEnumItemCode],[EPAFileRootPath],[Description],[Sys4CorporateStatus],[BusinessSubAreaCode],[PoundageAmount],[Sys4EditVersion],[ExtendUserCode],[Acc4ExtendUserName],[OLZFPayDirectlyCode],[MolingAmount],[GatheringAmount],[OLZFPaymentTime],[IsCashierCheck],[CashierCheckRemark],[IASUnitCode],[IASUnitName],[OLZFPaymentGate],[OLZFPaymentBillCode],[OLZFPaymentChecked],[IsInvoiced],[TicketsRemark]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@TitleCustomer,@BusinessCode,@BusinessSubCode,@BusinessName,@BusinessSubName,@BusinessSubUnit,@BusinessSubNumberScope,@BusinessSubPrice,@BusinessNumber,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@Amount,@PaymentModeEnumItemCode,@EPAFileRootPath,@Description,@Sys4CorporateStatus,@BusinessSubAreaCode,@PoundageAmount,@Sys4EditVersion,@ExtendUserCode,@Acc4ExtendUserName,@OLZFPayDirectlyCode,@MolingAmount,@GatheringAmount,@OLZFPaymentTime,@IsCashierCheck,@CashierCheckRemark,@IASUnitCode,@IASUnitName,@OLZFPaymentGate,@OLZFPaymentBillCode,@OLZFPaymentChecked,@IsInvoiced,@TicketsRemark)");
        }

        /// <summary>
        /// <para>获取插入当前零收单模型实体中数据的SqlParameter参数集（零收单_初始化）</para>
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The array size must equal the number of parameters filled below; a smaller size
            // throws at the last index, and a larger one leaves null slots.
            SqlParameter[] values = new SqlParameter[61];

            // Values are read from the backing fields rather than the properties, so no setter
            // logic runs and the stored money fields are sent exactly as they are.
            values[0] = new SqlParameter(@"Id", this.mId);
            values[1] = new SqlParameter(@"Code", this.mCode);
            values[2] = new SqlParameter(@"BusiDate", this.mBusiDate);
            values[3] = new SqlParameter(@"ChargeUserCode", this.mChargeUserCode);
            values[4] = new SqlParameter(@"Acc4ChargeUserName", this.mAcc4ChargeUserName);
            // A null field value becomes DBNull.Value because ADO.NET treats a parameter whose
            // Value is null as not supplied; all other string fields are sent as they are.
            if (this.mCheckUserCode == null) { values[5] = new SqlParameter(@"CheckUserCode", System.DBNull.Value); } else { values[5] = new SqlParameter(@"CheckUserCode", this.mCheckUserCode); }
            values[6] = new SqlParameter(@"Acc4CheckUserName", this.mAcc4CheckUserName);
            values[7] = new SqlParameter(@"Remark", this.mRemark);
            values[8] = new SqlParameter(@"PrintCounter", this.mPrintCounter);
            values[9] = new SqlParameter(@"CanUpdate", this.mCanUpdate);
            values[10] = new SqlParameter(@"CanDelete", this.mCanDelete);
            values[11] = new SqlParameter(@"IsChecked", this.mIsChecked);
            values[12] = new SqlParameter(@"Sys4CreateTime", this.mSys4CreateTime);
            values[13] = new SqlParameter(@"Sys4CheckTime", this.mSys4CheckTime);
            values[14] = new SqlParameter(@"Sys4CreateUserCode", this.mSys4CreateUserCode);
            values[15] = new SqlParameter(@"Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName);
            values[16] = new SqlParameter(@"Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode);
            values[17] = new SqlParameter(@"Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName);
            values[18] = new SqlParameter(@"Sys4Version", this.mSys4Version);
            values[19] = new SqlParameter(@"IsMatchedByPaperBill", this.mIsMatchedByPaperBill);
            values[20] = new SqlParameter(@"ShopCode", this.mShopCode);
            values[21] = new SqlParameter(@"Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode);
            values[22] = new SqlParameter(@"Sys4ProduceBancCiName", this.mSys4ProduceBancCiName);
            values[23] = new SqlParameter(@"Sys4ProduceGroupId", this.mSys4ProduceGroupId);
            values[24] = new SqlParameter(@"Sys4ProduceGroupName", this.mSys4ProduceGroupName);
            values[25] = new SqlParameter(@"TitleCustomer", this.mTitleCustomer);
            values[26] = new SqlParameter(@"BusinessCode", this.mBusinessCode);
            values[27] = new SqlParameter(@"BusinessSubCode", this.mBusinessSubCode);
            values[28] = new SqlParameter(@"BusinessName", this.mBusinessName);
            values[29] = new SqlParameter(@"BusinessSubName", this.mBusinessSubName);
            values[30] = new SqlParameter(@"BusinessSubUnit", this.mBusinessSubUnit);
            values[31] = new SqlParameter(@"BusinessSubNumberScope", this.mBusinessSubNumberScope);
            values[32] = new SqlParameter(@"BusinessSubPrice", this.mBusinessSubPrice);
            values[33] = new SqlParameter(@"BusinessNumber", this.mBusinessNumber);
            values[34] = new SqlParameter(@"DebitAccountCode", this.mDebitAccountCode);
            values[35] = new SqlParameter(@"Acc4DebitAccountName", this.mAcc4DebitAccountName);
            values[36] = new SqlParameter(@"CreditAccountCode", this.mCreditAccountCode);
            values[37] = new SqlParameter(@"Acc4CreditAccountName", this.mAcc4CreditAccountName);
            // Amount, MolingAmount and GatheringAmount are sent independently, so a bill whose
            // MolingAmount was set alone is stored with values that do not add up.
            values[38] = new SqlParameter(@"Amount", this.mAmount);
            values[39] = new SqlParameter(@"PaymentModeEnumItemCode", this.mPaymentModeEnumItemCode);
            values[40] = new SqlParameter(@"EPAFileRootPath", this.mEPAFileRootPath);
            values[41] = new SqlParameter(@"Description", this.mDescription);
            values[42] = new SqlParameter(@"Sys4CorporateStatus", this.mSys4CorporateStatus);
            values[43] = new SqlParameter(@"BusinessSubAreaCode", this.mBusinessSubAreaCode);
            values[44] = new SqlParameter(@"PoundageAmount", this.mPoundageAmount);
            values[45] = new SqlParameter(@"Sys4EditVersion", this.mSys4EditVersion);
            values[46] = new SqlParameter(@"ExtendUserCode", this.mExtendUserCode);
            values[47] = new SqlParameter(@"Acc4ExtendUserName", this.mAcc4ExtendUserName);
            values[48] = new SqlParameter(@"OLZFPayDirectlyCode", this.mOLZFPayDirectlyCode);
            values[49] = new SqlParameter(@"MolingAmount", this.mMolingAmount);
            values[50] = new SqlParameter(@"GatheringAmount", this.mGatheringAmount);
            values[51] = new SqlParameter(@"OLZFPaymentTime", this.mOLZFPaymentTime);
            values[52] = new SqlParameter(@"IsCashierCheck", this.mIsCashierCheck);
            values[53] = new SqlParameter(@"CashierCheckRemark", this.mCashierCheckRemark);
            values[54] = new SqlParameter(@"IASUnitCode", this.mIASUnitCode);
            values[55] = new SqlParameter(@"IASUnitName", this.mIASUnitName);
            values[56] = new SqlParameter(@"OLZFPaymentGate", this.mOLZFPaymentGate);
            values[57] = new SqlParameter(@"OLZFPaymentBillCode", this.mOLZFPaymentBillCode);
            values[58] = new SqlParameter(@"OLZFPaymentChecked", this.mOLZFPaymentChecked);
            values[59] = new SqlParameter(@"IsInvoiced", this.mIsInvoiced);
            // The same null-to-DBNull mapping as for CheckUserCode; the row loader turns DBNull
            // back into an empty string, so a round trip yields an empty string rather than null.
            if (this.mTicketsRemark == null) { values[60] = new SqlParameter(@"TicketsRemark", System.DBNull.Value); } else { values[60] = new SqlParameter(@"TicketsRemark", this.mTicketsRemark); }

            return values;
        }

        /// <summary>
        /// <para>获取删除当前零收单模型实体数据的SQL语句字符串（零收单_初始化）</para>
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE text comes from AE_GetPrimaryKeySqlString, so the caller must bind the
            // parameters from AE_GetPrimaryKeySqlParameters; the row is matched by Code, so every
            // row with that Code is deleted.
            return string.Format("Delete From [RSM_PettyGatheringBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// <para>获取当前零收单模型主键属性值集合（零收单_初始化）</para>
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter name must match the @PK_Code placeholder in the key string below; the
            // value is the bill Code, not Id.
            return new SqlParameter[] { new SqlParameter(@"PK_Code", mCode) };
        }

        /// <summary>
        /// <para>获取当前零收单模型主键属性SQL语句（零收单_初始化）</para>
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key condition uses only Code, so Code is treated as the unique key of this table
            // for deletion.
            return "[Code]=@PK_Code";
        }

        #endregion
    }
    #endregion

}
