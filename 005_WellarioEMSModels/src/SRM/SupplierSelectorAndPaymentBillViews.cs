/*
 * Defines three data models for supplier records and supplier payment bills, each tied by a
 * ModelData attribute to a table name: SRM_SupplierSelector, SRM_CashPaymentBillView or
 * SRM_ChargeUpPaymentBillView. SupplierSelector is writable and is built from ADO.NET data by its
 * static factories. The DataTable overloads call the DataRow overload once per row and keep only
 * the results that are not null. CashPaymentBillView and ChargeUpPaymentBillView expose
 * getter-only properties whose attributes set column widths, translation types, version-based
 * hiding, band grouping and row formatting. The two bill views share most columns and attributes
 * and differ mainly in their amount columns and bands.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.SRM
{ 
    /// <summary>
    /// 供应商
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
                         TableName = "SRM_SupplierSelector",
               TableDescription = "供应商")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true, PagingSize = 25)]
    public class SupplierSelector : EMSModelSelector
    {
        #region 构造函数
        public SupplierSelector()
        {
        }
        #endregion

        #region 业务属性
        /// <summary>
        /// Each business property is a plain get/set pair over a field that starts as an empty
        /// string, so a new selector returns empty strings rather than null until values are
        /// assigned.
        /// </summary>
        string m编号 = string.Empty;
        [ModelPropertyData]
        public string 编号
        {
            get { return m编号; }
            set { m编号 = value; }
        }
        string m类型 = string.Empty;
        [ModelPropertyData]
        public string 类型
        {
            get { return m类型; }
            set { m类型 = value; }
        }
        string m名称 = string.Empty;
        [ModelPropertyData]
        public string 名称
        {
            get { return m名称; }
            set { m名称 = value; }
        }
        /// <summary>
        /// 分组 carries a translate attribute naming the EnumItem type and a width setting of 100;
        /// the stored value is whatever the data row holds, and no translation happens inside this
        /// class.
        /// </summary>
        string m分组 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 分组
        {
            get { return m分组; }
            set { m分组 = value; }
        }
        string m电话 = string.Empty;
        [ModelPropertyData]
        public string 电话
        {
            get { return m电话; }
            set { m电话 = value; }
        }
        string m联络人员 = string.Empty;
        [ModelPropertyData]
        public string 联络人员
        {
            get { return m联络人员; }
            set { m联络人员 = value; }
        }
        string m联络电话 = string.Empty;
        [ModelPropertyData]
        public string 联络电话
        {
            get { return m联络电话; }
            set { m联络电话 = value; }
        }
        string m可应付 = string.Empty;
        [ModelPropertyData]
        public string 可应付
        {
            get { return m可应付; }
            set { m可应付 = value; }
        }
        string m可预付 = string.Empty;
        [ModelPropertyData]
        public string 可预付
        {
            get { return m可预付; }
            set { m可预付 = value; }
        }

        /// <summary>
        /// ShopCode and InvoiceTaxPoint are the only non-string properties declared here; both
        /// start at 0 and are filled by AE_GetModelInstance through StoneConvert, which is passed 0
        /// as its fallback argument.
        /// </summary>
        int mShopCode = 0;
        [ModelPropertyData]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        decimal mInvoiceTaxPoint = 0;
        [ModelPropertyData]
        public decimal InvoiceTaxPoint
        {
            get { return mInvoiceTaxPoint; }
            set { mInvoiceTaxPoint = value; }
        }
        #endregion

        #region 重载方法
        /// <summary>
        /// 实体内容以字符方式显示，当需要调用OpenInputBox方法时，必须声明该方法。
        /// </summary>
        /// <returns>实体显示的字符串</returns>
        public override String ToString()
        {
           // Joins 编号, 名称 and 类型 in that order with slashes, reading the fields directly. For
           // example, 编号 "S001", 名称 "甲" and 类型 "A" give "S001/甲/A", and an empty 类型 gives
           // "S001/甲/".
           return string.Format("{0}/{1}/{2}",this.m编号, this.m名称, this.m类型);
        }
        #endregion

        /// <summary>
        /// Builds one selector from a row that must contain every column read below, including
        /// ShopOrder, ShopCode and InvoiceTaxPoint. A missing column makes the DataRow indexer
        /// throw, and the catch turns that into a logged error and a null result rather than an
        /// exception.
        /// </summary>
        public static SupplierSelector AE_GetModelInstance(DataRow row)
        {
            try
            {
                SupplierSelector model = new SupplierSelector();
                // Every instance returned from this factory has IsNew set to false before any
                // column is read.
                model.IsNew = false;
                // String columns go through ToString, so a DBNull value becomes an empty string
                // rather than null, which matches the empty-string field defaults.
                model.编号 = row["编号"].ToString();
                model.类型 = row["类型"].ToString();
                model.名称 = row["名称"].ToString();
                
                model.分组 = row["分组"].ToString();
                model.电话 = row["电话"].ToString();
                model.联络人员 = row["联络人员"].ToString();
                model.联络电话 = row["联络电话"].ToString();
                model.可应付 = row["可应付"].ToString();
                model.可预付 = row["可预付"].ToString();
                // Numeric columns are converted with StoneConvert, each with 0 as the fallback;
                // ShopOrder is converted as Int64, ShopCode as Int32 and InvoiceTaxPoint as
                // decimal.
                model.ShopOrder = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int64>(row["ShopOrder"], 0); 
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"],0);
                model.InvoiceTaxPoint = Dalsalia.GTCore.DataConvertHelper.StoneConvert<decimal>(row["InvoiceTaxPoint"], 0);
                return model;
            }
            catch (Exception eod)
            {
                // The exception is recorded under a tag that names this method, and null is
                // returned so that the table overloads can skip the row.
                Dalsalia.GTException.ExceptionHelper.RecordException(eod, "SRM_SupplierSelector.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Returns an untyped ArrayList of SupplierSelector items in row order. Rows that failed
        /// conversion are left out, so the count can be smaller than table.Rows.Count, and an empty
        /// table yields an empty list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList array = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern filters out the null returned for a failed row and also
                    // provides a typed variable, so one bad row does not stop the loop.
                    if (AE_GetModelInstance(row) is SupplierSelector item) array.Add(item);
                }
                return array;
            }
            catch (Exception eod)
            {
                // The row overload catches its own exceptions, so this catch is reached only by
                // table-level failures, such as a null table making the foreach throw. Callers
                // must therefore tell a null result apart from an empty list.
                Dalsalia.GTException.ExceptionHelper.RecordException(eod, "SRM_SupplierSelector.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Converts rows the same way as the ArrayList overload but returns a typed IList backed by
        /// List&lt;SupplierSelector&gt;. It skips failed rows in the same way and returns null on a
        /// table-level failure.
        /// </summary>
        public static IList<SupplierSelector> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SupplierSelector> list = new List<SupplierSelector>();
                foreach (DataRow row in table.Rows)
                {
                    // The same pattern check as the ArrayList overload drops rows whose conversion
                    // returned null.
                    if (AE_GetModelInstance(row) is SupplierSelector item) list.Add(item);
                }
                return list;
            }
            catch (Exception eod)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(eod, "SRM_SupplierSelector.AE_GetModelInstanceIList");
                return null;
            }
        }
    }
    
    /// <summary>
    /// 现付流水
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
                            TableName = "SRM_CashPaymentBillView",
                   TableDescription = "现付记录",
                          QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "现付单号",
             OrderByString = "Sys4CreateTime DESC",
            IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = @"IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = @" [现付金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] {"连锁门店", "现付单号", "业务日期"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "供应", BandColumns = new string[] { "供应商编号", "供应商名称", "供应分组", "供方经手", "采购摘要", "详细说明" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "现付", BandColumns = new string[] { "出账科目", "支出科目", "现付金额", "支付方式", "进项税率" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new string[] { "已收发票", "相关票据" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    public class CashPaymentBillView : EMSModelView
    {
        #region 构造函数
        public CashPaymentBillView()
        {
        }
        #endregion

        #region 业务属性-公有
        // Backing fields for the 22 business columns. The public properties below have only
        // getters, so callers cannot change these values through them. Each column appears in
        // exactly one EMSModelViewTableBand list on the class, and the bands use the property
        // names verbatim, so renaming a property means updating its band as well.
        string m连锁门店 = string.Empty;
        string m现付单号 = string.Empty;
        string m业务日期 = string.Empty;
        string m供应商编号 = string.Empty;
        string m供应商名称 = string.Empty;
        string m供应分组 = string.Empty;
        string m出账科目 = string.Empty;
        string m支出科目 = string.Empty;
        string m供方经手 = string.Empty;
        string m采购摘要 = string.Empty;
        string m详细说明 = string.Empty;
        // 现付金额 drives the red back-color rule on the class, which matches rows whose amount is
        // below zero, for example -50.00. A value of 0.00 stays uncolored.
        decimal m现付金额 = 0.00m;
        string m支付方式 = string.Empty;
        string m进项税率 = string.Empty;
        string m相关票据 = string.Empty;
        string m已收发票 = string.Empty;
        string m经手 = string.Empty;
        string m审核 = string.Empty;
        string m审核时间 = string.Empty;
        long m打印次数 = 0;
        string m出纳对账 = string.Empty;
        string m说明备注 = string.Empty;

        // 连锁门店 is hidden for the version pattern "V-*" and is translated through the Shop type
        // named in its attribute.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        // 现付单号 is the KeyColumnName declared on the class. It is one of four columns here, with
        // 审核, 审核时间 and 说明备注, marked ColumnForceBringToClient.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 现付单号
        {
            get { return m现付单号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 供应商编号
        {
            get { return m供应商编号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 135)]
        public string 供应商名称
        {
            get { return m供应商名称; }
        }

        // The six version strings that hide 供应分组 all appear among the nine that hide 出纳对账, so any
        // version that hides this column hides 出纳对账 too.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 供应分组
        {
            get { return m供应分组; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 供方经手
        {
            get { return m供方经手; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 采购摘要
        {
            get { return m采购摘要; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 详细说明
        {
            get { return m详细说明; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 出账科目
        {
            get { return m出账科目; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 支出科目
        {
            get { return m支出科目; }
        }

        // 现付金额 carries the compute attribute with the same PurviewStrings value that the three
        // amount columns of ChargeUpPaymentBillView use.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 现付金额
        {
            get { return m现付金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式
        {
            get { return m支付方式; }
        }

        // 进项税率 is held as a string here, while SupplierSelector.InvoiceTaxPoint is a decimal.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get { return m进项税率; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 相关票据
        {
            get { return m相关票据; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 已收发票
        {
            get { return m已收发票; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }

        // 审核 feeds the strong-font rule on the class. Rows where it is null or empty are shown in
        // bold, so a bill stays highlighted until this column has a value.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get { return m审核; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return m审核时间; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return m打印次数; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            get { return m出纳对账; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        string mSys4CheckTime = string.Empty;
        string mChargeUserCode = string.Empty;
        string mCheckUserCode = string.Empty;
        string mSys4LastUpdateUserCode = string.Empty;
        bool mIsChecked = false;
        string mSupplierCode = string.Empty;
        string mCreditAccountCode = string.Empty;
        string mDebitAccountCode = string.Empty;
        // The class orders rows by the Sys4CreateTime column in descending order, newest first;
        // this field starts at the default DateTime value.
        DateTime mSys4CreateTime = new DateTime();
        int mSys4CorporateStatus = 0;
        // Sys4CorporateStatus carries ModelPropertyData like the business columns, but it is
        // hidden and listed in no band.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return this.mSys4CorporateStatus; }
        }
        #endregion
    }
        
    /// <summary>
    /// 应付流水
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
                            TableName = "SRM_ChargeUpPaymentBillView",
                   TableDescription = "应付记录",
                          QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "应付单号",
             OrderByString = "Sys4CreateTime DESC",
            IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = @"IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = @" [应付金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "应付单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "供应", BandColumns = new string[] { "供应商编号", "供应商名称", "供应分组", "供方经手", "采购摘要", "详细说明" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "应付", BandColumns = new string[] { "支出科目", "应付金额", "进项税率" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "结算", BandColumns = new string[] { "已结金额", "未结金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]
    public class ChargeUpPaymentBillView : EMSModelView
    {
        #region 构造函数
        public ChargeUpPaymentBillView()
        {
        }
        #endregion

        #region 业务属性-公有

        // Backing fields for 20 columns, each listed in exactly one band. Unlike the cash view,
        // this view has no 出账科目, 支付方式, 相关票据 or 已收发票, and it adds 已结金额 and 未结金额 in a separate 结算
        // band.
        string m连锁门店 = string.Empty;
        string m应付单号 = string.Empty;
        string m业务日期 = string.Empty;
        string m供应商编号 = string.Empty;
        string m供应商名称 = string.Empty;
        string m供应分组 = string.Empty;
        string m供方经手 = string.Empty;
        string m支出科目 = string.Empty;
        string m采购摘要 = string.Empty;
        string m详细说明 = string.Empty;
        // 应付金额, 已结金额 and 未结金额 are stored independently. Nothing in this class computes 未结金额 from
        // the other two, so the values shown are exactly what was loaded.
        decimal m应付金额 = 0.00m;
        decimal m已结金额 = 0.00m;
        decimal m未结金额 = 0.00m;
        string m进项税率 = string.Empty;
        string m经手 = string.Empty;
        string m审核 = string.Empty;
        string m审核时间 = string.Empty;
        long m打印次数 = 0;
        string m出纳对账 = string.Empty;
        string m说明备注 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 应付单号
        {
            // 应付单号 is the KeyColumnName of this view and, as in the cash view, is forced to the
            // client along with 审核, 审核时间 and 说明备注.
            get { return m应付单号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 供应商编号
        {
            get { return m供应商编号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 135)]
        public string 供应商名称
        {
            get { return m供应商名称; }
        }

        // Hidden for the same six version strings as 供应分组 in the cash view, all of which also hide
        // 出纳对账 here.
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 供应分组
        {
            get { return m供应分组; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 供方经手
        {
            get { return m供方经手; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 采购摘要
        {
            get { return m采购摘要; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 详细说明
        {
            get { return m详细说明; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 支出科目
        {
            get { return m支出科目; }
        }

        // All three amounts share the compute attribute and the width of 80. Only 应付金额 drives the
        // red back-color rule, so a row with 应付金额 -20.00 is red even when 未结金额 is positive.
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 应付金额
        {
            get { return m应付金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 已结金额
        {
            get { return m已结金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 未结金额
        {
            get { return m未结金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get { return m进项税率; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            // As in the cash view, an empty 审核 makes the row bold through the class-level
            // strong-font expression.
            get { return m审核; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return m审核时间; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return m打印次数; }
        }

        // 出纳对账 is hidden for nine version strings, a superset of the six that hide 供应分组.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账
        {
            get { return m出纳对账; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return m说明备注; }
        }

        string mSys4CheckTime = string.Empty;
        string mChargeUserCode = string.Empty;
        string mCheckUserCode = string.Empty;
        string mDebitAccountCode = string.Empty;
        string mSys4LastUpdateUserCode = string.Empty;
        bool mIsChecked = false;
        decimal mSettledAmount = 0.00m;
        // Sorting for this view also uses the Sys4CreateTime column in descending order; this
        // field starts at the default DateTime value.
        DateTime mSys4CreateTime = new DateTime();
        int mSys4CorporateStatus = 0;
        // As in the cash view, Sys4CorporateStatus is a model property that is hidden from the
        // grid and belongs to no band.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return this.mSys4CorporateStatus; }
        }
        #endregion
    }
}
