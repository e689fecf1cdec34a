/*
 * Models one equipment meter-reading bill as a Bill subclass whose attributes describe its table
 * columns, reference checks and edit controls, and whose methods move it to and from the database.
 * AE_GetModelInstance turns a row into an instance by filling every base and own column and
 * marking the object as not new, and the table overloads call it once per row. OnNewDetail adds
 * detail lines, and OnCompute folds the ready ones into Amount. Amount should therefore be
 * recomputed after details change and before the insert parameters are read. Inserts bind the
 * backing fields directly to named parameters, while delete and key-based statements match on Code
 * alone.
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
using System.Windows.Forms;


namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    ///抄表单。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="ASM_NumberBill",TableDescription="设备抄表单")]
    public class NumberBill:Bill,IBillRelatedToSupplierPayment
    {
        #region 成员

        /// <summary>
        /// Backing fields start as empty strings rather than null, so an untouched bill binds empty
        /// text, not a missing value, into the insert parameters.
        /// </summary>
        private string mAssertCode=string.Empty;
        private string mAcc4AssertName=string.Empty;
        private string mAcc4AssertSpecification=string.Empty;
        private string mStyleEnumItemCode=string.Empty;
      
        private string mSupplierCode=string.Empty;
        private string mAcc4SupplierName=string.Empty;
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// Zero built with scale 2 (lo, mid and hi all zero, not negative, scale 2), so an empty
        /// bill holds 0.00 rather than 0, matching the two-place rounding that OnCompute applies.
        /// </summary>
        private decimal mAmount=new Decimal(0,0,0,false,2);
        private string mPaymentType=string.Empty;
        private string mPaymentDebitAccountCode=string.Empty;
        private string mPaymentTicketsRemark=string.Empty;
        private bool mPaymentIsInvoiced=false;
        private string mPaymentByCashCreditAccountCode=string.Empty;
        private string mPaymentByCashPaymentMode=string.Empty;
        private string mPaymentByChargeUpAccountCode=string.Empty;
        private string mAcc4PaymentDebitAccountName=string.Empty;
        private string mAcc4PaymentByCashCreditAccountName=string.Empty;
        private string mAcc4PaymentByChargeUpAccountName=string.Empty;
        /// <summary>
        /// The input-tax rate is held as text, not as a number, and its starting value "0.00"
        /// matches the DefaultValue declared on the property.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";

        /// <summary>
        ///设备编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_Assert")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "ASM_Assert", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“设备抄表单”引用当前设备，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelEditControl4YTSltAssert]
        public string AssertCode
        {
            // The attributes block deleting an ASM_Assert row while an unchecked bill still refers
            // to it, and they lock this code on update; the Acc4AssertName and
            // Acc4AssertSpecification copies are locked on update as well.
            get
            {
                return this.mAssertCode;
            }
            set
            {
                this.mAssertCode = value;
            }
        }
        /// <summary>
        ///抄表类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄表类型")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“设备抄表单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "ASM_CounterBill_Style")]
        public string StyleEnumItemCode
        {
            // Holds an item code from the ASM_CounterBill_Style enumeration, and an enumeration
            // item used by any unchecked bill cannot be deleted.
            get
            {
                return this.mStyleEnumItemCode;
            }
            set
            {
                this.mStyleEnumItemCode = value;
            }
        }
        /// <summary>
        ///抄表单位编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄表单位编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“设备抄表单”引用当前供应商，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltSupplier(SupplierStyle = "设备", IsWork4ListMode = true, ShopCodeString = "EMSModelSelfShopCode")]
        public string SupplierCode
        {
            // Optional (IsAllowNull true), unlike AssertCode; the name and phone below are stored
            // alongside it and read back from the row, not looked up from SRM_Supplier by this
            // class.
            get
            {
                return this.mSupplierCode;
            }
            set
            {
                this.mSupplierCode = value;
            }
        }
        /// <summary>
        ///抄表费用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄表费用")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount
        {
            // Normally overwritten by OnCompute from the detail lines; the edit control allows
            // negative values with two decimals, and a loaded row supplies it by a direct decimal
            // cast.
            get
            {
                return this.mAmount;
            }
            set
            {
                this.mAmount = value;
            }
        }
        /// <summary>
        /// 设备名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备名称")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Acc4AssertName
        {
            // Stored with the bill and read back from the row, so ToString and
            // OnBuildUserFocusItemTilte show this saved text instead of querying ASM_Assert.
            get
            {
                return this.mAcc4AssertName;
            }
            set
            {
                this.mAcc4AssertName = value;
            }
        }
        /// <summary>
        ///设备规格
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备规格")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate=true)]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Acc4AssertSpecification
        {
            // Third segment of ToString; like the name, it cannot be edited once the bill is being
            // updated.
            get
            {
                return this.mAcc4AssertSpecification;
            }
            set
            {
                this.mAcc4AssertSpecification = value;
            }
        }
        /// <summary>
        ///供应商名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄表单位名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierName
        {
            get
            {
                return this.mAcc4SupplierName;
            }
            set
            {
                this.mAcc4SupplierName = value;
            }
        }
        /// <summary>
        /// 供应商电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抄表单位电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierPhone
        {
            get
            {
                return mAcc4SupplierPhone;
            }
            set
            {
                mAcc4SupplierPhone = value;
            }

        }
        /// <summary>
        /// Fixed text with no backing field, so it is not among the hard-coded insert columns, and
        /// every read returns the same constant.
        /// </summary>
        public string NOSAVE_BR2SP_CostDescription
        {
            get
            {
                return "抄表成本";
            }
        }
        /// <summary>
        /// Also a constant, returning a key string rather than an account code; like the property
        /// above, the insert statement never writes it.
        /// </summary>
        public string NOSAVE_BR2SP_FAM_AccCodePre_String
        {
            get
            {
                return "FAM_AccCodePre_Number";
            }
        }


       


        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty=true,ItemValueFromStrings=new string[] {"现付","应付"})]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string PaymentType
        {
            // The combo box offers an empty entry plus 现付 and 应付. The cash fields below carry 现付
            // in their display names and the charge-up fields carry 应付, and all of them are stored
            // whatever the choice.
            get
            {
                return this.mPaymentType;
            }
            set
            {
                this.mPaymentType = value;
            }
        }
        /// <summary>
        /// 成本科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目编号")]
        [ModelPropertyData(DefaultValue = "",DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [ASM_NumberBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“抄表单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            // Each account field's delete check also compares the bill's ShopCode with the
            // account's, so an account is protected only by unchecked bills of its own shop.
            get
            {
                return mPaymentDebitAccountCode;
            }
            set
            {
                mPaymentDebitAccountCode = value;
            }
        }
        /// <summary>
        /// 成本科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            get
            {
                return this.mAcc4PaymentDebitAccountName;
            }
            set
            {
                this.mAcc4PaymentDebitAccountName = value;
            }
        }
        /// <summary>
        /// 现付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [ASM_NumberBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“抄表单”引用当前会计科目，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", IsContainEmpty = true, AccountTypeWhenSelectDefaultAccount = Wellario.EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.Out,Extend_PropertyName_AccountFullName= "Acc4PaymentByCashCreditAccountName")]
        public string PaymentByCashCreditAccountCode
        {
            // The combo lists CashAndBank accounts of the bill's own shop, and through
            // Extend_PropertyName_AccountFullName it names Acc4PaymentByCashCreditAccountName as
            // the companion property for the account's full name.
            get
            {
                return this.mPaymentByCashCreditAccountCode;
            }
            set
            {
                this.mPaymentByCashCreditAccountCode = value;
            }
        }
        /// <summary>
        /// 现付科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByCashCreditAccountName
        {
            get
            {
                return this.mAcc4PaymentByCashCreditAccountName;
            }
            set
            {
                this.mAcc4PaymentByCashCreditAccountName = value;
            }
        }
        /// <summary>
        /// 现付支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromEnumItemSpecCode = "Finance_PaymentMode", IsContainEmpty = false)]
        public string PaymentByCashPaymentMode
        {
            // Values come from the Finance_PaymentMode enumeration, and unlike the other combos
            // this one offers no empty entry.
            get
            {
                return this.mPaymentByCashPaymentMode;
            }
            set
            {
                this.mPaymentByCashPaymentMode = value;
            }
        }
        /// <summary>
        /// 现付票据信息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        public string PaymentTicketsRemark
        {
            get
            {
                return this.mPaymentTicketsRemark;
            }
            set
            {
                this.mPaymentTicketsRemark = value;
            }
        }
        /// <summary>
        /// 现付已收发票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付已收发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit()]
        public bool PaymentIsInvoiced
        {
            // Loaded by a direct bool cast, so a database null in this column makes row loading
            // fail and return null.
            get
            {
                return this.mPaymentIsInvoiced;
            }
            set
            {
                this.mPaymentIsInvoiced = value;
            }
        }
        /// <summary>
        /// 应付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [ASM_NumberBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“抄表单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            // Shares the ShopCode-scoped delete check of the other account fields, and its
            // companion name is stored in Acc4PaymentByChargeUpAccountName.
            get
            {
                return this.mPaymentByChargeUpAccountCode;
            }
            set
            {
                this.mPaymentByChargeUpAccountCode = value;
            }
        }
        /// <summary>
        /// 应付科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            get
            {
                return this.mAcc4PaymentByChargeUpAccountName;
            }
            set
            {
                this.mAcc4PaymentByChargeUpAccountName = value;
            }
        }
        /// <summary>
        /// 价税分离-进项税计算税率
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“抄表单”使用此配置数据，不可删除。")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "FAM_VTSperation_InputTaxRate", IsContainEmpty = true, IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            // The delete check points at ExtraDataAValue of BDC_EnumItem, so the stored text is
            // compared with that extra value, not with the item code; the combo fills it from
            // ExtraDataA of FAM_VTSperation_InputTaxRate. A row loaded with a database null gives
            // an empty string here, not "0.00".
            get
            {
                return this.mVTSperation_InputTaxRate;
            }
            set
            {
                this.mVTSperation_InputTaxRate = value;
            }
        }
        #endregion
        #region 构造器

        /// <summary>
        ///抄表单构造器。
        /// </summary>
        public NumberBill()
		{
        }

        #endregion
        #region 基础设施

        //子对象记录
        public override bool OnNewDetail()
        {
            // A false result from the base ends the call before any detail is created, and that
            // false is passed on to the caller.
            if (!base.OnNewDetail()) return false;

            //设置"子"记录信息
            NumberBillDetail item=new NumberBillDetail();
            // The new line enters edit mode before it joins Details, so it is already editable as
            // soon as the collection holds it.
            item.DataEditBegin();
            Details.Add(item);
            return true;
        }
        /// <summary>
        /// 获取实例的字约描述（单据编号也行，方法在UI界面中有特殊应用）。
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Joins code, asset name and specification with slashes; for example, code NB01, name
            // Pump and spec 5kW give NB01/Pump/5kW, and an empty part leaves adjacent slashes such
            // as NB01//5kW.
            return String.Format("{0}/{1}/{2}",this.Code, this.Acc4AssertName,this.Acc4AssertSpecification);
        }
        /// <summary>
        /// 建立企业内容管理系统的根路径。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds the path from a fixed kind segment, the yyyy-MM of Sys4CreateTime and the
            // bill code, so the creation month decides the folder, not BusiDate, and bills created
            // in the same month share the same prefix.
            return string.Format("/业务单据/{0}/{1}/{2}", "抄表单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }
        /// <summary>
        /// 构建用户关注组件的显示标题。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Combines the bracketed kind, the stored asset name and the business date in
            // parentheses; ToShortDateString follows the current culture, so the date part can
            // differ between machines.
            return string.Format("[{0}]{1}（{2}）", "抄表单",this.Acc4AssertName, this.BusiDate.ToShortDateString());
        }

        #endregion
        #region 资源状态机相关业务事件

        /// <summary>
        /// 单据单项数据发生变化的事件处理。
        /// </summary>
        public override void OnCompute()
        {
            // Zero with scale 2, so the running sum carries at least two decimal places.
            decimal sum = new decimal(0, 0, 0, false, 2);
            foreach (NumberBillDetail noteBillDetail in this.Details)
            {
                // Lines that are not ready to commit are skipped, so a half-entered line adds
                // nothing to the total.
                if (!noteBillDetail.Ready4Commit) continue;
                // Cost times the sum of the three quantities; for example, NumberCost 1.255 with
                // quantities 2 + 1 + 0 adds 3.765.
                sum += noteBillDetail.NumberCost * (noteBillDetail.ProductNumber + noteBillDetail.ProductWasteNumber + noteBillDetail.PunishWasteNumber);
            }
            // Rounds half away from zero to two places, so 3.765 becomes 3.77 and -3.765 becomes
            // -3.77, where the default banker's rounding would give 3.76. With no ready lines,
            // Amount becomes 0.00.
            this.Amount = Math.Round(sum, 2, MidpointRounding.AwayFromZero);

        }

        #endregion
        #region AE开发模式.GetModelInstance()面向对象数据访问操作

        /// <summary>
        /// 依拖DataRow进行装配生成对象
        /// </summary>
        public static NumberBill AE_GetModelInstance(DataRow row)
        {
            // Any failure, such as a missing column, a database null under a direct cast or a
            // malformed Id, is recorded through ExceptionHelper and turned into a null result, so
            // callers must test for null.
            try
            {
                NumberBill foo = new NumberBill();
                foo.IsNew = false; // 此行是装配对象，非新建对象。
                // Goes through text into the Guid constructor, so a null Id becomes an empty
                // string and raises a FormatException, which the catch block handles.
                foo.Id = new Guid(row["Id"].ToString());

                foo.Code = row["Code"].ToString();
                foo.BusiDate = (DateTime)row["BusiDate"]; //场景，业务日期
                foo.ChargeUserCode = row["ChargeUserCode"].ToString();
                foo.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();

                // A null checker becomes an empty string, so a bill reloaded from such a row later
                // inserts empty text here, not a database null.
                if (row["CheckUserCode"] == System.DBNull.Value)
                {
                    foo.CheckUserCode = String.Empty;
                }
                else
                {
                    foo.CheckUserCode = (row["CheckUserCode"]).StoneConvert<String>(null);
                }
                // For the other string columns, ToString turns DBNull into an empty string, so
                // nulls in them load without error.
                foo.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                foo.Remark = row["Remark"].ToString();


                foo.PrintCounter = (row["PrintCounter"]).StoneConvert<Int16>(0); //场景，打印次数
                // Direct casts like these throw on a database null, which sends the whole row to
                // the catch block.
                foo.CanUpdate = (bool)row["CanUpdate"];
                foo.CanDelete = (bool)row["CanDelete"];
                foo.IsChecked = (bool)row["IsChecked"];
                foo.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as text rather than as a DateTime.
                foo.Sys4CheckTime = (row["Sys4CheckTime"]).ToString();
                foo.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                foo.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                foo.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                foo.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing to long requires the column to arrive as a 64-bit integer; a boxed int
                // would fail this cast.
                foo.Sys4Version = (long)(row["Sys4Version"]);
                foo.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                foo.ShopCode = (row["ShopCode"]).StoneConvert<Int32>(0);

                foo.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString(); //场景类型：主表的生产班次Id
                foo.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                foo.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString(); //场景类型：主表的生产班组Id
                foo.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();

                foo.AssertCode = row["AssertCode"].ToString();
                foo.Acc4AssertName = row["Acc4AssertName"].ToString();
                foo.Acc4AssertSpecification = row["Acc4AssertSpecification"].ToString();
                foo.StyleEnumItemCode = row["StyleEnumItemCode"].ToString();
                foo.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // Unboxes as a 32-bit integer, unlike Sys4Version, so the column types must differ
                // accordingly.
                foo.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                foo.SupplierCode = row["SupplierCode"].ToString();
                foo.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                foo.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                foo.Amount = (decimal)(row["Amount"]);
                foo.PaymentType = row["PaymentType"].ToString();
                foo.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                foo.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                foo.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                foo.PaymentIsInvoiced = (bool)row["PaymentIsInvoiced"];
                foo.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                foo.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                foo.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                foo.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                foo.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                foo.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString(); //场景，发生采购业务时计算进项税的税率.
                // Another direct int unboxing; a null or differently typed value here fails the
                // whole row.
                foo.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];

                return foo;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_NumberBill.AE_GetModelInstance");
                return null;
            }

        }
        /// <summary>
        /// 依拖DataTable进行装配生成对象集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Each row is converted on its own, and a row that fails is left out
                    // because the single-row method catches its own errors.
                    if (AE_GetModelInstance(row) is NumberBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Only errors raised while iterating the table itself reach here, and they give
                // null for the whole list.
                ExceptionHelper.RecordException(ex, "ASM_NumberBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 依DataTable进行装配生成对象集合
        /// </summary>
        public static IList<NumberBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<NumberBill> list = new List<NumberBill>();
                foreach (DataRow row in table.Rows)
                {
                    // Same behaviour as the ArrayList overload but typed: a failed row is
                    // left out rather than stopping the loop.
                    if (AE_GetModelInstance(row) is NumberBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_NumberBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
        #region AE开发模式.GetSqlString()面向对象数据访问操作

        /// <summary>
        /// 插入操作SQL语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Each column in the list pairs with the placeholder at the same position in VALUES,
            // and every placeholder has a parameter of the same name without the '@'. Adding a
            // column means changing this string, the parameter array and AE_GetModelInstance
            // together.
            return @"INSERT INTO [ASM_NumberBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[AssertCode],[Acc4AssertName],[Acc4AssertSpecification],[StyleEnumItemCode],[EPAFileRootPath],[Sys4EditVersion],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[Amount],[PaymentType],[PaymentDebitAccountCode],[Acc4PaymentDebitAccountName],[PaymentTicketsRemark],[PaymentIsInvoiced],[PaymentByCashCreditAccountCode],[Acc4PaymentByCashCreditAccountName],[PaymentByChargeUpAccountCode],[Acc4PaymentByChargeUpAccountName],[PaymentByCashPaymentMode],[VTSperation_InputTaxRate],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@AssertCode,@Acc4AssertName,@Acc4AssertSpecification,@StyleEnumItemCode,@EPAFileRootPath,@Sys4EditVersion,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@Amount,@PaymentType,@PaymentDebitAccountCode,@Acc4PaymentDebitAccountName,@PaymentTicketsRemark,@PaymentIsInvoiced,@PaymentByCashCreditAccountCode,@Acc4PaymentByCashCreditAccountName,@PaymentByChargeUpAccountCode,@Acc4PaymentByChargeUpAccountName,@PaymentByCashPaymentMode,@VTSperation_InputTaxRate,@Sys4CorporateStatus)";
        }
        /// <summary>
        ///插入操作SQL参数清单
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Binds backing fields directly, inherited ones included, so Amount is sent as stored
            // and OnCompute must already have run if details changed. A null CheckUserCode is sent
            // as DBNull.Value, because a parameter whose Value is null counts as not supplied.
            return new[]
                      {
						new SqlParameter("Id",this.mId),
						new SqlParameter("Code",this.mCode),
						new SqlParameter("BusiDate",this.mBusiDate),
						new SqlParameter("ChargeUserCode",this.mChargeUserCode),
						new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
                        (mCheckUserCode==null)?new SqlParameter("CheckUserCode",DBNull.Value):new SqlParameter("CheckUserCode", this.mCheckUserCode),
						new SqlParameter("Acc4CheckUserName",this.mAcc4CheckUserName),
						new SqlParameter("Remark",this.mRemark),
						new SqlParameter("PrintCounter",this.mPrintCounter),
						new SqlParameter("CanUpdate",this.mCanUpdate),
						new SqlParameter("CanDelete",this.mCanDelete),
						new SqlParameter("IsChecked",this.mIsChecked),
						new SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
						new SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
						new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
						new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
						new SqlParameter("Sys4LastUpdateUserCode",this.mSys4LastUpdateUserCode),
						new SqlParameter("Acc4Sys4LastUpdateUserName",this.mAcc4Sys4LastUpdateUserName),
						new SqlParameter("Sys4Version",this.mSys4Version),
						new SqlParameter("IsMatchedByPaperBill",this.mIsMatchedByPaperBill),
						new SqlParameter("ShopCode",this.mShopCode),
						new SqlParameter("Sys4ProduceBancCiCode",this.mSys4ProduceBancCiCode),
						new SqlParameter("Sys4ProduceBancCiName",this.mSys4ProduceBancCiName),
						new SqlParameter("Sys4ProduceGroupId",this.mSys4ProduceGroupId),
						new SqlParameter("Sys4ProduceGroupName",this.mSys4ProduceGroupName),

						new SqlParameter("AssertCode",this.mAssertCode),
						new SqlParameter("Acc4AssertName",this.mAcc4AssertName),
						new SqlParameter("Acc4AssertSpecification",this.mAcc4AssertSpecification),
						new SqlParameter("StyleEnumItemCode",this.mStyleEnumItemCode),
						new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
						new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
						new SqlParameter("SupplierCode",this.mSupplierCode),
						new SqlParameter("Acc4SupplierName",this.mAcc4SupplierName),
						new SqlParameter("Acc4SupplierPhone",this.mAcc4SupplierPhone),
						new SqlParameter("Amount",this.mAmount),
						new SqlParameter("PaymentType",this.mPaymentType),
						new SqlParameter("PaymentDebitAccountCode",this.mPaymentDebitAccountCode),
						new SqlParameter("Acc4PaymentDebitAccountName",this.mAcc4PaymentDebitAccountName),
						new SqlParameter("PaymentTicketsRemark",this.mPaymentTicketsRemark),
						new SqlParameter("PaymentIsInvoiced",this.mPaymentIsInvoiced),
						new SqlParameter("PaymentByCashCreditAccountCode",this.mPaymentByCashCreditAccountCode),
						new SqlParameter("Acc4PaymentByCashCreditAccountName",this.mAcc4PaymentByCashCreditAccountName),
						new SqlParameter("PaymentByChargeUpAccountCode",this.mPaymentByChargeUpAccountCode),
						new SqlParameter("Acc4PaymentByChargeUpAccountName",this.mAcc4PaymentByChargeUpAccountName),
						new SqlParameter("PaymentByCashPaymentMode",this.mPaymentByCashPaymentMode),
						new SqlParameter("VTSperation_InputTaxRate",this.mVTSperation_InputTaxRate),//场景，发生采购业务时计算进项税的税率.
						new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus)
                            };
        }
        /// <summary>
        /// 删除操作SQL语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes every row whose Code matches, reusing the shared key clause, and it must run
            // with AE_GetPrimaryKeySqlParameters, which supplies @PK_Code.
            return string.Format("Delete From [ASM_NumberBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 为删除，更新操作构建SQL参数清单
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current Code, so changing Code before a delete or update targets the row
            // with the new code, not the one originally loaded.
            return new[]
                      {
						new SqlParameter("PK_Code",this.mCode)
                             };
        }
        /// <summary>
        /// 为删除，更新操作构建SQL语句语句
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key is Code, not Id, and the placeholder name must match the PK_Code parameter
            // built in AE_GetPrimaryKeySqlParameters.
            return @"[Code]=@PK_Code";
        }

        #endregion
    }

}
