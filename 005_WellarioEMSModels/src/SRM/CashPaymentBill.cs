/*
 * Represents a supplier cash payment bill: its own fields, how it is built from query rows, and
 * how it is written to and deleted from the SRM_CashPaymentBill table. Each property reads and
 * writes one private field, and its attributes declare lengths, defaults, editor controls and the
 * reference checks that block deleting suppliers, accounts or enumeration items still used by
 * unchecked bills. AE_GetModelInstance reads a DataRow column by column into a new object marked
 * as already stored, and the two table overloads call it once per row. AE_GetInsertSqlString and
 * AE_GetInsertSqlParameters must be used as a pair, because each @ placeholder needs the parameter
 * of the same name. AE_GetDeleteSqlString has to be run with AE_GetPrimaryKeySqlParameters, since
 * the delete filters only by bill Code.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Wellario.EMS.Models.FAM;

#endregion

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// Object:现付单
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_CashPaymentBill", TableDescription = "现付单")]
    public class CashPaymentBill : Bill
    {
        /// <summary>
        /// 字段:[SupplierCode],备注:供应商家编号 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>ALL           InsertMode   是否获取焦点：是</para>
        /// <para>ALL           UpdateMode   是否允许修改：否 - 因为修改时，界面中没有可以修改此属性的编辑控件。</para>
        /// <para>ALL           ListMode   不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商家编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'",
            Reason4NotAllowedDelete = "尚有未审核的“现付单”与此供应商关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltSupplier(ShopCodeString = "EMSModelSelfShopCode", IsWork4ListMode = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        public string SupplierCode { get { return mSupplierCode; } set { mSupplierCode = value; } }

        /// <summary>
        /// 字段:[SupplierChargeUser],备注:供方经手人员 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE（DX文本框）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX文本框）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX文本框）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供方经手人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string SupplierChargeUser { get { return mSupplierChargeUser; } set { mSupplierChargeUser = value; } }

        /// <summary>
        /// 字段:[SupplySummary],备注:采购摘要 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE（DX文本框）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX文本框）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX文本框）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购摘要")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string SupplySummary { get { return mSupplySummary; } set { mSupplySummary = value; } }

        /// <summary>
        /// 字段:[TicketsRemark],备注:票据信息 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE（DX文本框）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX文本框）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX文本框）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark { get { return mTicketsRemark; } set { mTicketsRemark = value; } }

        /// <summary>
        /// 字段:[DebitAccountCode],备注:成本支出科目编号 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  InsertMode   是否获取焦点：否</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本支出科目编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_CashPaymentBill].[ShopCode] = #[RefTableName.ShopCode]#",
            Reason4NotAllowedDelete = "尚有未审核的“现付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "Outgoing",
            AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4DebitAccountName",
            IsDefaultEmptyAccountWhenNew = true)]
        public string DebitAccountCode { get { return mDebitAccountCode; } set { mDebitAccountCode = value; } }

        /// <summary>
        /// 字段:[CreditAccountCode],备注:现金付款科目编号 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  InsertMode   是否允许修改：是  是否获取焦点：否</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  UpdateMode   是否允许修改：是  是否获取焦点：否</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金付款科目编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_CashPaymentBill].[ShopCode] = #[RefTableName.ShopCode]#",
            Reason4NotAllowedDelete = "尚有未审核的“现付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank",
            AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CreditAccountName",
            AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.Out)]
        public string CreditAccountCode { get { return mCreditAccountCode; } set { mCreditAccountCode = value; } }

        /// <summary>
        /// 字段:[PaymentModeEnumItemCode],备注:支付方式 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>YTCmbEnumItems（[Wellario.EMS.Winform.Controls.Controls]）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>YTCmbEnumItems（[Wellario.EMS.Winform.Controls.Controls]）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>YTCmbEnumItems（[Wellario.EMS.Winform.Controls.Controls]）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'",
            Reason4NotAllowedDelete = "尚有未审核的“现付单”与此配置数据关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false,
            SpecCode = "Finance_PaymentMode")]
        public string PaymentModeEnumItemCode { get { return mPaymentModeEnumItemCode; } set { mPaymentModeEnumItemCode = value; } }

        /// <summary>
        /// 字段:[Amount],备注:支出金额 类型：Decimal[18,2]
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE_Figure（DX文本框数字化）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE_Figure（DX文本框数字化）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE_Figure（DX文本框数字化）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支出金额")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]//点了红字操作按钮时，有验证，因此此处要通知EPA以下信息。
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount { get { return mAmount; } set { mAmount = value; } }

        /// <summary>
        /// 字段:[IsInvoiced],备注:已收发票 类型：Boolean[1]
        /// <para>Code端编辑控件：</para>
        /// <para>DXCE（DX复选标记）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXCE（DX复选标记）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXCE（DX复选标记）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已收发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced { get { return mIsInvoiced; } set { mIsInvoiced = value; } }

        /// <summary>
        /// 字段:[Description],备注:详细说明 类型：String[4000]
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE（DX多行文本框）  InsertMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX多行文本框）  UpdateMode   是否允许修改：是    是否获取焦点：否</para>
        /// <para>DXPE（DX多行文本框）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description { get { return mDescription; } set { mDescription = value; } }

        /// <summary>
        /// 【动态】
        /// <para>字段:[VTSperation_InputTaxRate],备注:价税分离-进项税计算税率 类型：String[10]</para>
        /// <para>字段说明：价税分离-进项税计算税率</para>
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE（YTCmbEnumItems）  InsertMode   是否允许修改：是    是否获取焦点：否   允许为空    是否根据版本显示：是   启用独立核算单元时，不显示此控件。(参数)</para>
        /// <para>DXPE（YTCmbEnumItems）  UpdateMode   是否允许修改：是    是否获取焦点：否   允许为空    是否根据版本显示：是   启用独立核算单元时，不显示此控件。(参数)</para>
        /// <para>DXPE（YTCmbEnumItems）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue",
            CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“现付单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = true,
            SpecCode = "FAM_VTSperation_InputTaxRate")]
        public string VTSperation_InputTaxRate { get { return mVTSperation_InputTaxRate; } set { mVTSperation_InputTaxRate = value; } }

        /// <summary>
        /// 【动态】
        /// <para>字段:[IASUnitCode],备注:独立核算单元核算编号 类型：String[100]</para>
        /// <para>Code端编辑控件：</para>
        /// <para>DXPE（YTCmbEnumItems）  InsertMode   是否允许修改：是   是否获取焦点：否   是否根据版本显示：是  启用了独立核算单元的核算时显示</para>
        /// <para>DXPE（YTCmbEnumItems）  UpdateMode   是否允许修改：是   是否获取焦点：否   是否根据版本显示：是  启用了独立核算单元的核算时显示</para>
        /// <para>DXPE（YTCmbEnumItems）  ListMode     不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'",
            Reason4NotAllowedDelete = "尚有未审核的现付单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false,
            SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",
            Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode { get { return mIASUnitCode; } set { mIASUnitCode = value; } }


        #region 业务属性

        /// <summary>
        /// 字段:[Acc4SupplierName],备注:供应商家名称 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商家名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4SupplierName { get { return mAcc4SupplierName; } set { mAcc4SupplierName = value; } }

        /// <summary>
        /// 字段:[Acc4SupplierPhone],备注:供应商家电话 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商家电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4SupplierPhone { get { return mAcc4SupplierPhone; } set { mAcc4SupplierPhone = value; } }

        /// <summary>
        /// 字段:[Acc4DebitAccountName],备注:成本支出科目编名称 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  InsertMode    不显示</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  UpdateMode    不显示</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  ListMode      不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本支出科目编名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4DebitAccountName { get { return mAcc4DebitAccountName; } set { mAcc4DebitAccountName = value; } }

        /// <summary>
        /// 字段:[Acc4CreditAccountName],备注:现金付款科目名称 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  InsertMode    不显示</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  UpdateMode    不显示</para>
        /// <para>YTCmbAccounts（[Wellario.EMS.Winform.Controls.Controls]）  ListMode      不显示</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金付款科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CreditAccountName { get { return mAcc4CreditAccountName; } set { mAcc4CreditAccountName = value; } }

        /// <summary>
        /// 数据字段:[RelatedBusinessBillCode],备注:关联结算业务单据编号 类型：String[100]
        /// <para>字段说明：现付单 表示 采购结算单；收付单（收款）表示 销售结算单；收付单（付款）表示 采购结算单；收付单（预收）表示 销售结算单； 收付单（预付）表示 采购结算单；</para>
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "关联结算业务单据编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string RelatedBusinessBillCode { get { return mRelatedBusinessBillCode; } set { mRelatedBusinessBillCode = value; } }

        /// <summary>
        /// 字段:[IsCashierCheck],备注:出纳对账 类型：Boolean[1]
        /// <para>字段说明：普通现付单和红字现付单允许出纳对账</para>
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck { get { return mIsCashierCheck; } set { mIsCashierCheck = value; } }

        /// <summary>
        /// 数据字段:[CashierCheckRemark],备注:出纳对账备注 类型：String[200]
        /// <para>字段说明：普通现付单和红字现付单支持出纳对账，它们可以填写出纳对账备注。</para>
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark { get { return mCashierCheckRemark; } set { mCashierCheckRemark = value; } }

        /// <summary>
        /// 字段:[IASUnitName],备注:独立核算单元核算名称 类型：String[100]
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName { get { return mIASUnitName; } set { mIASUnitName = value; } }

        /// <summary>
        /// 字段:[NOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier],备注:反关联检查——删除相关供应商家时是否要检查现付单。 类型：Boolean[1]
        /// <para>字段说明：不保存到数据库中</para>
        /// <para>Code端编辑控件：</para>
        /// <para>无</para>
        /// </summary>
        public bool NOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier { get { return mNOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier; } set { mNOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier = value; } }

        #endregion


        /// <summary>
        /// Gives a short text for lists and debugging, built from the bill code, the supplier name
        /// and the amount, joined by slashes.
        /// </summary>
        public override string ToString()
        {
            // Amount.ToString() uses the current culture and keeps the decimal's scale, so code
            // "A1", supplier "S" and Amount 120.50m give "A1/S/120.50"; a supplier name that was
            // never loaded leaves an empty middle part, as in "A1//120.50".
            return string.Format("{0}/{1}/{2}", Code, Acc4SupplierName, Amount.ToString());
        }

        #region 例：“/业务单据/采购单/202305/采购-202305100001”

        /// <summary>
        /// 构建“附件存储路径”（不包含文件名称...）（与SRM_PurchaseBillItem中的相同方法的内容保持一致）
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds the attachment folder from a fixed bill-type segment, the creation time as
            // four-digit year, hyphen and two-digit month, and the bill Code, so all bills created
            // in one month share a folder. It reads Sys4CreateTime as it stands when called, so
            // changing that value afterwards moves the path, and EPAFileRootPath, which is stored
            // with the row, does not follow.
            return string.Format("/业务单据/{0}/{1}/{2}", "现付单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        #endregion

        /// <summary>
        /// 构建关注项名称
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Produces the followed-item title as the bracketed bill-type label, the supplier
            // name, and the amount in full-width parentheses, for example supplier "S" with Amount
            // 50.00m gives "[现付单]S（50.00）".
            return string.Format("[{0}]{1}（{2}）", "现付单", Acc4SupplierName, Amount);
        }

        /// <summary>
        /// 依据DataRow创建一个对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static CashPaymentBill AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading the row (a missing column, a NULL in a column that is cast
            // directly, or a column of another type) is caught below, logged, and returned as
            // null, so callers must check for null instead of catching exceptions.
            try
            {
                // A fresh object starts from the field initialisers, so anything this method does
                // not set, such as the NOSAVE flag, keeps its default value.
                var robj = new CashPaymentBill();
                // The object comes from stored data, so it is marked as not new; base-class save
                // logic that tests IsNew can then treat it as an existing record.
                robj.IsNew = false;
                // A NULL Id turns into an empty string through DBNull.ToString(), and new Guid
                // then throws FormatException, which ends in the catch block.
                robj.Id = new Guid(row["Id"].ToString());
                robj.Code = row["Code"].ToString();
                // Direct unboxing casts like this one require the column value to be exactly that
                // type; a NULL or another type throws InvalidCastException and the whole object
                // comes back null.
                robj.BusiDate = (DateTime)row["BusiDate"];
                robj.ChargeUserCode = row["ChargeUserCode"].ToString();
                robj.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();

                #region 2023-03-14 解决行列置换SQL操作失败的问题(Null=数据库NULL;String.Empty='')。行列置换需要深度汇总。

                // A database NULL is turned into an empty string here rather than left as null.
                // The insert parameters send DBNull only when the field is null, so a bill loaded
                // with NULL and inserted again writes '' unless CheckUserCode is set to null in
                // between.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    // Sets the empty-string value explicitly for the NULL case, so that NULL does
                    // not go through the conversion helper.
                    robj.CheckUserCode = String.Empty;
                }
                else
                {
                    // Non-NULL values go through the conversion helper, with default(string) given
                    // as its fallback.
                    robj.CheckUserCode = DataConvertHelper.StoneConvert(row["CheckUserCode"], default(string));
                }

                #endregion

                robj.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                robj.Remark = row["Remark"].ToString();
                // PrintCounter is read through the conversion helper with an Int16 zero fallback,
                // instead of a direct cast like the Boolean columns below.
                robj.PrintCounter = DataConvertHelper.StoneConvert(row["PrintCounter"], (Int16)0);
                // CanUpdate, CanDelete and IsChecked use direct casts, so these bit columns must
                // never be NULL in the result set.
                robj.CanUpdate = (Boolean)row["CanUpdate"];
                robj.CanDelete = (Boolean)row["CanDelete"];
                robj.IsChecked = (Boolean)row["IsChecked"];
                robj.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text; a NULL column gives an empty string through
                // ToString(), not an error.
                robj.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                robj.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                robj.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                robj.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                robj.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing must match the stored type exactly: this column must come back as
                // Int64, and an Int32 value here would throw even though it would fit.
                robj.Sys4Version = (Int64)row["Sys4Version"];
                robj.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                // ShopCode uses the same helper as PrintCounter, read as an int, with zero as the
                // fallback.
                robj.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);

                #region 2025-04-23 【产销存】工作单据相关改造 - 新增属性

                // The four Sys4Produce values are all read as text, so NULL columns become empty
                // strings.
                robj.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                robj.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                robj.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                robj.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();

                #endregion

                // From here on the rows are this class's own columns. Text columns go through
                // ToString(), so NULL becomes an empty string and these properties never end up
                // null after loading.
                robj.SupplierCode = row["SupplierCode"].ToString();
                robj.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                robj.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                robj.SupplierChargeUser = row["SupplierChargeUser"].ToString();
                robj.SupplySummary = row["SupplySummary"].ToString();
                robj.TicketsRemark = row["TicketsRemark"].ToString();
                robj.DebitAccountCode = row["DebitAccountCode"].ToString();
                robj.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                robj.CreditAccountCode = row["CreditAccountCode"].ToString();
                robj.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                robj.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                // Amount must be a non-NULL decimal column. Negative values pass through
                // unchanged, since the editor attribute allows negatives.
                robj.Amount = (Decimal)row["Amount"];
                robj.IsInvoiced = (Boolean)row["IsInvoiced"];
                robj.RelatedBusinessBillCode = row["RelatedBusinessBillCode"].ToString();
                robj.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // Sys4CorporateStatus and Sys4EditVersion below are unboxed as Int32, so the
                // columns must be int and not NULL.
                robj.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                robj.Description = row["Description"].ToString();

                #region 2025-04-18 销项发票统计表根据现付单产生

                // The tax rate is held as text; a NULL column becomes an empty string, not the
                // "0.00" that the field initialiser uses for new objects.
                robj.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();

                #endregion

                // Sys4EditVersion is read between the tax rate and the cashier columns; the order
                // of reads has no effect, since every value is looked up by column name.
                robj.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                robj.IsCashierCheck = (Boolean)row["IsCashierCheck"];
                robj.CashierCheckRemark = row["CashierCheckRemark"].ToString();

                #region 2025-04-18 与独立核算单元相关改造

                // The accounting unit code and name are plain text reads; an empty string means no
                // unit is set.
                robj.IASUnitCode = row["IASUnitCode"].ToString();
                robj.IASUnitName = row["IASUnitName"].ToString();

                #endregion

                // Every column in the insert statement is read above except none, and
                // NOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier is never read, so it
                // is always false on a loaded object.
                return robj;
            }
            catch (Exception se)
            {
                // The exception is logged with a label naming the table and method, and it is not
                // rethrown.
                ExceptionHelper.RecordException(se, "SRM_CashPaymentBill.AE_GetModelInstance");
                // Returning null is the only way a failure is reported to the caller.
                return null;
            }
        }

        /// <summary>
        /// 依据DataTable创建对象集合
        /// </summary>
        /// <param name="table">含有对象数据的表</param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Only a failure outside the per-row calls reaches this catch, such as a null table
            // throwing on table.Rows; a bad row does not stop the loop.
            try
            {
                var al = new ArrayList();
                // Each row is converted on its own, and a row that fails is left out, so
                // the list keeps one entry per readable row, in row order.
                foreach (DataRow row in table.Rows)
                    if (AE_GetModelInstance(row) is CashPaymentBill item) al.Add(item);
                // An empty table gives an empty ArrayList, not null.
                return al;
            }
            catch (Exception se)
            {
                ExceptionHelper.RecordException(se, "SRM_CashPaymentBill.AE_GetModelInstance(DataTable table)");
                // Null here means the table itself could not be enumerated. Individual row
                // failures are left out instead.
                return null;
            }
        }

        /// <summary>
        /// 依据DataTable创建对象集合
        /// </summary>
        /// <param name="table">含有对象数据的表</param>
        /// <returns></returns>
        public static IList<CashPaymentBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Same behaviour as the ArrayList overload, but with a typed list; only a failure such
            // as a null table reaches this catch.
            try
            {
                // A List<CashPaymentBill> is built and returned through the IList interface, so
                // callers can still add or remove items.
                IList<CashPaymentBill> al = new List<CashPaymentBill>();
                // A row that fails to load is left out here too.
                foreach (DataRow row in table.Rows)
                    if (AE_GetModelInstance(row) is CashPaymentBill item) al.Add(item);
                return al;
            }
            catch (Exception se)
            {
                ExceptionHelper.RecordException(se, "SRM_CashPaymentBill.AE_GetModelInstanceIList");
                // Returns null for the whole call, which callers must tell apart from an empty
                // list for a table with no rows.
                return null;
            }
        }

        /// <summary>
        /// 获取插入语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders are in the same order and match
            // AE_GetInsertSqlParameters one for one. Adding a column means changing this
            // statement, the parameter array and AE_GetModelInstance together. The Acc4 name
            // columns are stored as well, so the names saved are the ones on the object at insert
            // time.
            return "INSERT INTO [SRM_CashPaymentBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[SupplierChargeUser],[SupplySummary],[TicketsRemark],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[PaymentModeEnumItemCode],[Amount],[IsInvoiced],[RelatedBusinessBillCode],[EPAFileRootPath],[Sys4CorporateStatus],[Description],[VTSperation_InputTaxRate],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark],[IASUnitCode],[IASUnitName]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@SupplierChargeUser,@SupplySummary,@TicketsRemark,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@PaymentModeEnumItemCode,@Amount,@IsInvoiced,@RelatedBusinessBillCode,@EPAFileRootPath,@Sys4CorporateStatus,@Description,@VTSperation_InputTaxRate,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark,@IASUnitCode,@IASUnitName)";
        }

        /// <summary>
        /// 获取插入语句的参数
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name matches an @ placeholder in the insert statement, and SqlClient
            // links them by name, so order here is kept only for readability. A parameter whose
            // value is null is treated as not supplied and the command fails, which is why
            // CheckUserCode alone is mapped to DBNull and the string fields declared below start
            // as string.Empty.
            return new[] {
				new SqlParameter("Id", mId), 
				new SqlParameter("Code", mCode), 
				new SqlParameter("BusiDate", mBusiDate), 
				new SqlParameter("ChargeUserCode", mChargeUserCode), 
				new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName), 
				mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode), 
				new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName), 
				new SqlParameter("Remark", mRemark), 
				new SqlParameter("PrintCounter", mPrintCounter), 
				new SqlParameter("CanUpdate", mCanUpdate), 
				new SqlParameter("CanDelete", mCanDelete), 
				new SqlParameter("IsChecked", mIsChecked), 
				new SqlParameter("Sys4CreateTime", mSys4CreateTime), 
				new SqlParameter("Sys4CheckTime", mSys4CheckTime), 
				new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode), 
				new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName), 
				new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode), 
				new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName), 
				new SqlParameter("Sys4Version", mSys4Version), 
				new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill), 
				new SqlParameter("ShopCode", mShopCode), 
				new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode), 
				new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName), 
				new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId), 
				new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName), 
				new SqlParameter("SupplierCode", mSupplierCode), 
				new SqlParameter("Acc4SupplierName", mAcc4SupplierName), 
				new SqlParameter("Acc4SupplierPhone", mAcc4SupplierPhone), 
				new SqlParameter("SupplierChargeUser", mSupplierChargeUser), 
				new SqlParameter("SupplySummary", mSupplySummary), 
				new SqlParameter("TicketsRemark", mTicketsRemark), 
				new SqlParameter("DebitAccountCode", mDebitAccountCode), 
				new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName), 
				new SqlParameter("CreditAccountCode", mCreditAccountCode), 
				new SqlParameter("Acc4CreditAccountName", mAcc4CreditAccountName), 
				new SqlParameter("PaymentModeEnumItemCode", mPaymentModeEnumItemCode), 
				new SqlParameter("Amount", mAmount), 
				new SqlParameter("IsInvoiced", mIsInvoiced), 
				new SqlParameter("RelatedBusinessBillCode", mRelatedBusinessBillCode), 
				new SqlParameter("EPAFileRootPath", mEPAFileRootPath), 
				new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus), 
				new SqlParameter("Description", mDescription), 
				new SqlParameter("VTSperation_InputTaxRate", mVTSperation_InputTaxRate), 
				new SqlParameter("Sys4EditVersion", mSys4EditVersion), 
				new SqlParameter("IsCashierCheck", mIsCashierCheck), 
				new SqlParameter("CashierCheckRemark", mCashierCheckRemark), 
				new SqlParameter("IASUnitCode", mIASUnitCode), 
				new SqlParameter("IASUnitName", mIASUnitName)
			};
        }

        /// <summary>
        /// 获取删除语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, giving "Delete From
            // [SRM_CashPaymentBill] Where [Code]=@PK_Code". It must be executed with
            // AE_GetPrimaryKeySqlParameters, and it matches on Code rather than Id, so every row
            // with that code is removed.
            return String.Format("Delete From [SRM_CashPaymentBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取主键查询语句的参数
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The value is the Code held right now, so a bill whose Code was changed after loading
            // targets the new code, not the stored one.
            return new[] { 
				new SqlParameter("PK_Code", mCode)
			};
        }

        /// <summary>
        /// 获取主键查询语句
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Code is the key used by delete and by anything else that uses this clause; the
            // placeholder name PK_Code must match the parameter built above.
            return "[Code]=@PK_Code";
        }

        /// <summary>
        /// Every string field starts as string.Empty, so a new bill can be inserted without setting
        /// each one; a null would leave its parameter without a value.
        /// </summary>
        private string mAcc4SupplierName = string.Empty;
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// Amount starts at zero with two decimal places, matching the decimal(18,2) column, so a
        /// new bill prints as 0.00 in ToString and the title.
        /// </summary>
        private decimal mAmount = 0.00m;
        private string mCreditAccountCode = string.Empty;
        private string mAcc4CreditAccountName = string.Empty;
        private string mDebitAccountCode = string.Empty;
        private string mAcc4DebitAccountName = string.Empty;
        private string mPaymentModeEnumItemCode = string.Empty;
        private string mSupplierChargeUser = string.Empty;
        private string mSupplierCode = string.Empty;
        private string mSupplySummary = string.Empty;
        private string mTicketsRemark = string.Empty;
        private bool mIsInvoiced = false;
        private string mRelatedBusinessBillCode = string.Empty;
        private string mDescription = string.Empty;
        /// <summary>
        /// The tax rate starts as the text "0.00", the same as the property's declared default,
        /// while loading a NULL column gives an empty string instead.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";
        private bool mIsCashierCheck = false;
        private string mCashierCheckRemark = string.Empty;
        private string mIASUnitCode = string.Empty;
        private string mIASUnitName = string.Empty;
        /// <summary>
        /// This flag is neither in the insert columns nor read from rows, so it exists only in
        /// memory on the current object.
        /// </summary>
        private bool mNOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier = false;
    }
}
