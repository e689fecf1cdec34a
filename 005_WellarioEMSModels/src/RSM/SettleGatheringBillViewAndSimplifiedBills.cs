/*
 * Defines one read-only grid view of write-off records and two slim models over the
 * RSM_GatheringBill table, with warning 1591 (missing XML comments) turned off for this file and
 * restored at its end. SettleGatheringBillView has no loading code. Its Chinese-named get-only
 * properties and its class attributes declare columns, widths, bands, hiding rules and row formats
 * for a paged grid keyed on 销账单号. GatheringBillSimplified4Ext and GatheringBillSimplified4Basic
 * each turn a DataRow into an instance through AE_GetModelInstance. Their DataTable overloads run
 * every row through that method and skip any row that fails. The Ext model adds five extension
 * strings and OLZFPaymentGate, and the Basic model adds GatheringStyle in their place.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

using System.ComponentModel;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 销账记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_SettleGatheringBillView", TableDescription = @"销账记录", QueryNoLock = true)]

    [EMSModelViewTable(KeyColumnName = "销账单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [结算金额] < 0 ", ColorName = "Red")]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "销账单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "客户", BandColumns = new string[] { "客户编号", "客户名称", "参与A方", "项目类型", "客方经手", "客户分组", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "销账", BandColumns = new string[] { "结算金额", "抹零金额", "实结金额"} )]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "结算", BandColumns = new string[] { "现金实结", "现金科目", "支付方式", "手续费用", "预存实结" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "业绩人员", "已开发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "出纳对账", "说明备注" })]

    public class SettleGatheringBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // The class attributes declare Sys4CreateTime DESC ordering with paging, 销账单号 as key
        // column, strong font for rows whose [审核] is empty and a red back color where [结算金额] < 0,
        // so a row with 结算金额 -20.00 shows red. Each band lists columns by property name, so a
        // renamed property must also be renamed in its band; 客户电话 and Sys4CorporateStatus are in
        // no band.
        public SettleGatheringBillView()
        {
        }

        #region Included Properties

        // Hidden for version string "V-*" and declared for translation through
        // Wellario.EMS.Models.GSS.Shop.
        string m连锁门店 = String.Empty;
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [ModelPropertyData]
        public string 连锁门店 { get { return m连锁门店; } }

        // 销账单号 is the view's KeyColumnName and carries ColumnForceBringToClient, as do 客户编号, 审核,
        // 审核时间 and 说明备注.
        string m销账单号 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        [ModelPropertyData]
        public string 销账单号 { get { return m销账单号; } }

        DateTime mSys4CreateTime;

        string m业务日期 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyData]
        public string 业务日期 { get { return m业务日期; } }

        DateTime mBusiDate;
      
        string mSys4CheckTime = string.Empty;

        string mChargeUserCode = string.Empty;

        string mCheckUserCode = string.Empty;

        string mSys4LastUpdateUserCode = String.Empty;

        // 客户编号 is not shown by default (ColumnShowInDefault false) but is still flagged to be
        // brought to the client.
        string m客户编号 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        [ModelPropertyData]
        public string 客户编号 { get { return m客户编号; } }

        // Hidden for the purview string ZZZ_Secret_Customer; the class also carries the
        // IViewRelatedToCustomerPrivatization marker.
        string m客户名称 = String.Empty;
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [ModelPropertyData]
        public string 客户名称 { get { return m客户名称; } }

        // 客户电话 always carries the plain hidden attribute and is listed in no band.
        string m客户电话 = String.Empty;
        [EMSModelViewColumn2Hidden]
        [ModelPropertyData]
        public string 客户电话 { get { return m客户电话; } }

        // 参与A方 and 项目类型 share the same version list and the same MuZi code and value "1"; the two
        // sit in the 客户 band together, so their hiding rules are kept identical.
        string m参与A方 = String.Empty;
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_SettleGatheringBillView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [ModelPropertyData]
        public string 参与A方 { get { return m参与A方; } }

        // Besides the shared hiding rules, 项目类型 declares translation through
        // Wellario.EMS.Models.BDC.EnumItem.
        string m项目类型 = String.Empty;
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_SettleGatheringBillView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyData]
        public string 项目类型 { get { return m项目类型; } }

        // Hidden under a longer version list than 参与A方, one that adds 5-5 and V-5.
        string m服务负责 = String.Empty;
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyData]
        public string 服务负责 { get { return m服务负责; } }

        string m客方经手 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyData]
        public string 客方经手 { get { return m客方经手; } }

        string m客户分组 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        [ModelPropertyData]
        public string 客户分组 { get { return m客户分组; } }

        // The red back-color expression tests this column by name. Like every amount column it
        // carries the Compute attribute with the ZZZ_Secret_GridFooter purview string.
        decimal m结算金额 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [ModelPropertyData]
        public decimal 结算金额 { get { return m结算金额; } }

        private decimal mCashSettleAmount = 0.00m;

        // At width 60, narrower than 结算金额 and 实结金额 at 85.
        decimal m抹零金额 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyData]
        public decimal 抹零金额 { get { return m抹零金额; } }

        decimal m实结金额 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [ModelPropertyData]
        public decimal 实结金额 { get { return m实结金额; } }

        // 现金实结, 手续费用 and 预存实结 are hidden for "3-*;5-*;V-*" as well as carrying the Compute
        // attribute.
        decimal m现金实结 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [ModelPropertyData]
        public decimal 现金实结 { get { return m现金实结; } }

        string mCashAccountCode = String.Empty;
        // 现金科目 is shown as text with width 180, the widest column in the 结算 band.
        string m现金科目 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [ModelPropertyData]
        public string 现金科目 { get { return m现金科目; } }

        // 支付方式 and 已开发票 are the two columns centered by Align4Middle.
        string m支付方式 = String.Empty;
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyData]
        public string 支付方式 { get { return m支付方式; } }

        decimal m手续费用 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyData]
        public decimal 手续费用 { get { return m手续费用; } }

        decimal m预存实结 = 0.00m;
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [ModelPropertyData]
        public decimal 预存实结 { get { return m预存实结; } }
        private decimal mPrereceivedSettleAmount = 0.00m;

        bool mIsInvoiced = false;
        // Exposed as a string rather than a bool, so the grid shows whatever text the field holds.
        string m已开发票 = String.Empty;
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyData]
        public string 已开发票 { get { return m已开发票; } }

        
        string m票据信息 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyData]
        public string 票据信息 { get { return m票据信息; } }

        // 业绩人员 is hidden for six version strings.
        string m业绩人员 = String.Empty;
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [ModelPropertyData]
        public string 业绩人员 { get { return m业绩人员; } }

        string m经手 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [ModelPropertyData]
        public string 经手 { get { return m经手; } }

        // The strong-font expression refers to this column by name as [审核], so renaming the
        // property also requires changing that expression.
        string m审核 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        [ModelPropertyData]
        public string 审核 { get { return m审核; } }

        // 审核时间 is held as a string, not a DateTime.
        string m审核时间 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        [ModelPropertyData]
        public string 审核时间 { get { return m审核时间; } }

        // 打印次数 is a long and is not shown by default.
        long m打印次数 = 0;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        [ModelPropertyData]
        public long 打印次数 { get { return m打印次数; } }

        // 出纳对账 is hidden for nine version strings, the longest list in this view.
        string m出纳对账 = String.Empty;
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [ModelPropertyData]
        public string 出纳对账 { get { return m出纳对账; } }

        // 说明备注 is forced to the client and has width 200, equal to 客户名称 and 出纳对账.
        string m说明备注 = String.Empty;
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        [ModelPropertyData]
        public string 说明备注 { get { return m说明备注; } }

        // Sys4CorporateStatus is the view's only English-named property and is always hidden.
        int mSys4CorporateStatus = 0;
        [EMSModelViewColumn2Hidden]
        [ModelPropertyData]
        public int Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
        }

        #endregion


    }

    /// <summary>
    /// 根据数据规范化界面显示数据
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = false)]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RSM_GatheringBill",
        TableDescription = "结算单（简版，扩展）")]
    public class GatheringBillSimplified4Ext : EMSModel
    {
        /// <summary>
        /// The only field of this class with an initializer, so OLZFPaymentGate reads "" on a new
        /// instance while the other strings read null.
        /// </summary>
        private string mOLZFPaymentGate = string.Empty;

        /// <summary>
        /// Code is read from the Code column and is only a plain value here; this class defines no
        /// key clause of its own.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算单号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Code
        {
            get
            {
                return this.mCode;
            }
            set
            {
                this.mCode = value;
            }
        }

        [ModelPropertyCommon(ChinaName = "是否已经审核")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsChecked
        {
            get { return mIsChecked; }
            set { mIsChecked = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        /// <summary>
        /// The attribute declares a double 0.0 as default for a decimal property; the loader
        /// overwrites the value with a decimal unboxed from the row.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        [ModelPropertyCommon(ChinaName = "工单编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string JobBillCode
        {
            get { return mJobBillCode; } 
            set { mJobBillCode = value; }
        }

        /// <summary>
        /// ExtDecimalA and ExtStringA to ExtStringE are generic slots read from same-named columns;
        /// this class gives them no further meaning.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展信息（数字A）")]
        [ModelPropertyData(DefaultValue = 0.0)]
        public decimal ExtDecimalA
        {
            get { return mExtDecimalA; }
            set { mExtDecimalA = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展信息（字符A）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtStringA
        {
            get { return mExtStringA; }
            set { mExtStringA = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展信息（字符B）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtStringB
        {
            get { return mExtStringB; }
            set { mExtStringB = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展信息（字符C）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtStringC
        {
            get { return mExtStringC; }
            set { mExtStringC = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展信息（字符D）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtStringD
        {
            get { return mExtStringD; }
            set { mExtStringD = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展信息（字符E）")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ExtStringE
        {
            get { return mExtStringE; }
            set { mExtStringE = value; }
        }
        /// <summary>
        /// Declares 20 characters, against 100 for the other strings.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "OLZF支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 20)]
        public string OLZFPaymentGate
        {
            get { return mOLZFPaymentGate; }
            set { mOLZFPaymentGate = value; }

        }

        /// <summary>
        /// The loader unboxes this value as long, so the column must be bigint.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "数据版本")]
        [ModelPropertyData(DefaultValue = 0 )]
        public long Sys4Version
        {
            get { return mSys4Version; }
            set { mSys4Version = value; }
        }

        /// <summary>
        /// These fields have no initializers, so a new instance has null strings, zero amounts,
        /// false IsChecked and version 0 until AE_GetModelInstance or a caller sets them.
        /// </summary>
        string mCode;
        bool mIsChecked;
        string mCustomerCode;
        decimal mAmount;
        string mJobBillCode;
        decimal mExtDecimalA;
        string mExtStringA;
        string mExtStringB;
        string mExtStringC;
        string mExtStringD;
        string mExtStringE;
        long mSys4Version;

        public GatheringBillSimplified4Ext()
        {
        }

        /// <summary>
        /// Maps one row as the view's columns require: Id is parsed from text, and every unboxing
        /// cast needs the exact column type. Any failure is recorded under
        /// "RSM_GatheringBill.AE_GetModelInstance", a tag the Basic class also uses, and null is
        /// returned.
        /// </summary>
        public static GatheringBillSimplified4Ext AE_GetModelInstance(DataRow row)
        {
            try
            {
                GatheringBillSimplified4Ext eo = new GatheringBillSimplified4Ext();
                eo.IsNew = false;
                eo.Id = new Guid(row["Id"].ToString());
                
                eo.Code = row["Code"].ToString();
                // Unboxing to bool throws on NULL, which turns the whole row into null.
                eo.IsChecked = (bool)row["IsChecked"];
                // Requires a bigint column; an int column throws even for small values.
                eo.Sys4Version = (long)row["Sys4Version"];
                eo.JobBillCode = row["JobBillCode"].ToString();
                eo.CustomerCode = row["CustomerCode"].ToString();
                // Amount and ExtDecimalA both need decimal columns; NULL fails the row.
                eo.Amount = (decimal)row["Amount"];
                eo.ExtDecimalA = (decimal)row["ExtDecimalA"];
                // The extension strings and OLZFPaymentGate use ToString, so NULL becomes ""
                // instead of failing.
                eo.ExtStringA = row["ExtStringA"].ToString();
                eo.ExtStringB = row["ExtStringB"].ToString();
                eo.ExtStringC = row["ExtStringC"].ToString();
                eo.ExtStringD = row["ExtStringD"].ToString();
                eo.ExtStringE = row["ExtStringE"].ToString();
                eo.OLZFPaymentGate = row["OLZFPaymentGate"].ToString();
                return eo;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "RSM_GatheringBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Skips rows whose conversion returns null: a 3-row table with one bad row gives 2 items,
        /// and a null table makes the method return null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList eos = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (GatheringBillSimplified4Ext.AE_GetModelInstance(row) is GatheringBillSimplified4Ext item) eos.Add(item);
                }
                return eos;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "RSM_GatheringBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 通过将DataTable对象转化为List<GatheringBillSimplified4Ext>便于后续基于List<T>要求的方法实现用代码迭代运行
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<GatheringBillSimplified4Ext> AE_GetModelInstanceIList(DataTable table)
        {
            // Uses the same loop and the same null and skip rules as the ArrayList overload, but
            // returns a typed list.
            try
            {
                IList<GatheringBillSimplified4Ext> eos = new List<GatheringBillSimplified4Ext>();
                foreach (DataRow row in table.Rows)
                {
                    if (GatheringBillSimplified4Ext.AE_GetModelInstance(row) is GatheringBillSimplified4Ext item) eos.Add(item);
                }
                return eos;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "RSM_GatheringBill.AE_GetModelInstanceIList");
                return null;
            }
        }



    }


    /// <summary>
    /// 根据数据规范化界面显示数据(加了结算方式，老是拿错，所以单独开一个接口处理，不影响前面的不规范接口了)
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = false, IsBufferedInServer = false)]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RSM_GatheringBill",
        TableDescription = "结算单（简版，基础）")]
    public class GatheringBillSimplified4Basic : EMSModel
    {
        /// <summary>
        /// Maps to the same Code column as the Ext model.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算单号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Code
        {
            get
            {
                return this.mCode;
            }
            set
            {
                this.mCode = value;
            }
        }

        /// <summary>
        /// The default of 10 appears both here and in the field initializer, so the two should
        /// change together; AE_GetModelInstance overwrites it with an (int) cast.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算方式")]
        [ModelPropertyData(DefaultValue = 10)]
        public int GatheringStyle
        {
            get { return mGatheringStyle; }
            set { mGatheringStyle = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否已经审核")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsChecked
        {
            get { return mIsChecked; }
            set { mIsChecked = value; }
        }

        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "结算金额")]
        [ModelPropertyData(DefaultValue = 0.0)]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        [ModelPropertyCommon(ChinaName = "工单编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展信息（数字A）")]
        [ModelPropertyData(DefaultValue = 0.0)]
        public decimal ExtDecimalA
        {
            get { return mExtDecimalA; }
            set { mExtDecimalA = value; }
        }

        [ModelPropertyCommon(ChinaName = "数据版本")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Sys4Version
        {
            get { return mSys4Version; }
            set { mSys4Version = value; }
        }

        /// <summary>
        /// Only mGatheringStyle is initialized; the strings start as null on a new instance.
        /// </summary>
        string mCode;
        int mGatheringStyle = 10;
        bool mIsChecked;
        string mCustomerCode;
        decimal mAmount;
        string mJobBillCode;
        decimal mExtDecimalA;
        long mSys4Version;

        public GatheringBillSimplified4Basic()
        {
        }

        /// <summary>
        /// Reads the Ext model's base columns plus GatheringStyle, without the extension strings. A
        /// row without a GatheringStyle column throws ArgumentException and yields null, so queries
        /// feeding this model must select that column.
        /// </summary>
        public static GatheringBillSimplified4Basic AE_GetModelInstance(DataRow row)
        {
            try
            {
                GatheringBillSimplified4Basic eo = new GatheringBillSimplified4Basic();
                eo.IsNew = false;
                eo.Id = new Guid(row["Id"].ToString());
                eo.Code = row["Code"].ToString();
                eo.IsChecked = (bool)row["IsChecked"];
                eo.Sys4Version = (long)row["Sys4Version"];
                eo.JobBillCode = row["JobBillCode"].ToString();
                eo.CustomerCode = row["CustomerCode"].ToString();
                eo.Amount = (decimal)row["Amount"];
                // Unboxing to int needs an int column; a smallint or tinyint column throws
                // InvalidCastException.
                eo.GatheringStyle = (int)row["GatheringStyle"];
                eo.ExtDecimalA = (decimal)row["ExtDecimalA"];
              
                return eo;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "RSM_GatheringBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Drops rows whose conversion returns null, so the count can be lower than the row count;
        /// a null table returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList eos = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (GatheringBillSimplified4Basic.AE_GetModelInstance(row) is GatheringBillSimplified4Basic item) eos.Add(item);
                }
                return eos;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "RSM_GatheringBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 通过将DataTable对象转化为List<GatheringBillSimplified4Basic>便于后续基于List<T>要求的方法实现用代码迭代运行
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<GatheringBillSimplified4Basic> AE_GetModelInstanceIList(DataTable table)
        {
            // Uses the same row loop as the ArrayList overload, returning a typed list with the
            // same null and skip rules.
            try
            {
                IList<GatheringBillSimplified4Basic> eos = new List<GatheringBillSimplified4Basic>();
                foreach (DataRow row in table.Rows)
                {
                    if (GatheringBillSimplified4Basic.AE_GetModelInstance(row) is GatheringBillSimplified4Basic item) eos.Add(item);
                }
                return eos;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "RSM_GatheringBill.AE_GetModelInstanceIList");
                return null;
            }
        }

    }


}
#pragma warning restore 1591
