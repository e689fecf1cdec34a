/*
 * Defines a read-only row model for the PPM_JobBillSERIES450ProjectXView table. Each private field
 * holds one column value with an empty-string or zero default, and a matching property marked
 * ModelPropertyDataAttribute exposes it. The class-level attributes describe the grid built from
 * these rows: the key column, Sys4CreateTime DESC ordering with paging, eight named bands listing
 * the Chinese-named properties, and formatting expressions over property values. The per-property
 * attributes give column widths and the version, purview and MuZi conditions attached to each
 * column. Most properties are getter-only; five expose setters.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.Models.PPM
{
    // BandDisplayOrder runs from 0 to 7, and each band's BandColumns strings are the exact names
    // of properties declared below. Every Chinese-named property appears in exactly one band, and
    // the four English-named properties appear in none. The format expressions also name
    // properties in brackets: a row with 实收 = -20.00 satisfies " [实收] < 0 " and gets ColorName
    // Red, while a row whose JobBillNBSOrderBillCode is still the default empty string has Len 0
    // and misses the LightSkyBlue rule. Renaming a property therefore means updating these strings
    // as well.
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillSERIES450ProjectXView", TableDescription = "工单记录（项目）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工作单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    //基础
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础",
        BandColumns = new string[] { "连锁门店", "工作单号", "业务日期", "客户编号", "客户名称", "客户分组" })]
    //项目
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "项目",
        BandColumns = new string[] { "参与A方", "项目类型" })]
    //制作
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "制作",
        BandColumns = new string[] { "项目", "任务", "联络人员", "联系电话", "联系地址" })]
    //金额
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "金额",
        BandColumns = new string[] { "速算", "标售", "实售", "抹零", "实收", "已结", "未结", "结算方式", "回款" })]
    //生产
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "生产",
        BandColumns = new string[] { "生产流程", "当前处理", "工单类型", "特征标签", "货位" })]
    //更多
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "更多",
        BandColumns = new string[] { "接待人员", "业绩人员", "保留文件", "取送要求", "要求开票", "已开发票", "票据信息" })]
    //时间
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "时间",
        BandColumns = new string[] { "委托时间", "交付时间", "生产完成", "生产耗时" })]
    //其他
    [EMSModelViewTableBand(BandDisplayOrder = 7, BandName = "其他",
        BandColumns = new string[] {"经手", "审核", "审核时间", "打印次数", "独立核算", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillNBSOrderBillCode])>0", ColorName = "LightSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillBYWDealBillCode])>0", ColorName = "Orange")]
    public class JobBillSERIES450ProjectXView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        //基础
        private string m连锁门店 = string.Empty;
        // 连锁门店 is the only column whose version string is the single wildcard V-*. Its value is
        // kept exactly as loaded; the translate attribute only names Shop as the TypeString to
        // pair it with.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }
        private string m工作单号 = string.Empty;
        // This is the column named as KeyColumnName on the class. It is one of five columns
        // flagged ColumnForceBringToClient, together with 客户编号, 审核, 审核时间 and 说明备注.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 工作单号 { get { return m工作单号; } }
        // Dates and times in this class, here and in the 时间 band, are held as strings, so no date
        // parsing or formatting happens in this class.
        private string m业务日期 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return m业务日期; } }
        private string m客户编号 = string.Empty;
        // The column is flagged as not shown by default, yet it is still flagged
        // ColumnForceBringToClient.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false,ColumnForceBringToClient = true)]
        public string 客户编号 { get { return m客户编号; } }
        private string m客户名称 = string.Empty;
        // Unlike most properties here, this one has a setter, so code holding a row can overwrite
        // the value after load. The same ZZZ_Secret_Customer purview attribute sits on 联络人员.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } set { m客户名称 = value; } }
        private string m客户分组 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 客户分组 { get { return m客户分组; } }

        //项目
        private string m参与A方 = string.Empty;
        // 参与A方 and 项目类型 carry identical version lists and the same MuZi code with MuZiValue "1". A
        // change to the condition on one should be mirrored on the other to keep the 项目 band
        // consistent.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与A方 { get { return m参与A方; } }
        private string m项目类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBillView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 项目类型 { get { return m项目类型; } }

        //制作
        private string m项目 = string.Empty;
        // This version list is repeated on 特征标签, 货位 and 接待人员. Its MuZi code,
        // PPM_JobBill_IsUseProjectName, differs from the one used by the 项目 band columns.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        public string 项目 { get { return m项目; } }
        private string m任务 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 任务 { get { return m任务; } }
        private string m联络人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 联络人员 { get { return m联络人员; } }
        private string m联系电话 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 联系电话 { get { return m联系电话; } }
        private string m联系地址 = string.Empty;
        // This property is settable like 客户名称. Each of the three contact columns uses its own
        // purview string: ZZZ_Secret_Customer, ZZZ_Secret_CustomerPhone and
        // ZZZ_Secret_CustomerAddress.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        public string 联系地址 { get { return m联系地址; } set { m联系地址 = value; } }
        //金额 速算
        private decimal m速算 = 0.00M;
        // Amounts are decimals defaulting to 0.00M. Because that literal has a scale of two, an
        // unfilled amount prints as "0.00" rather than "0". 速算 is the only amount column that is
        // also tied to a MuZi code and a version list.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsQuicklyCompute", MuZiValue = "1")]
        public decimal 速算 { get { return m速算; } }

        //标售
        private decimal m标售 = 0.00M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 标售 { get { return m标售; } }

        //实售
        private decimal m实售 = 0.00M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 实售 { get { return m实售; } }

        //抹零
        private decimal m抹零 = 0.00M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 抹零 { get { return m抹零; } }

        //实收
        private decimal m实收 = 0.00M;
        // The class-level " [实收] < 0 " expression tests this value. The default 0.00M does not
        // satisfy it, so only a loaded negative value matches the Red back-colour rule.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 实收 { get { return m实收; } }

        //已结
        private decimal m已结 = 0.00M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 已结 { get { return m已结; } }

        //未结
        private decimal m未结 = 0.00M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 未结 { get { return m未结; } }

        //结算方式
        private string m结算方式 = string.Empty;
        // This is the only string column in the 金额 band. It carries the finance purview attribute
        // but lacks the EMSModelViewColumn2Compute attribute that every decimal amount column here
        // has.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public string 结算方式 { get { return m结算方式; } }

        //回款
        private decimal m回款 = 0.00M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 回款 { get { return m回款; } }

        //生产
        private string m生产流程 = string.Empty;
        // This property is paired with ProduceFlowSpec through its TypeString. ProduceFlowSpecCode
        // further down has a separate backing field, and nothing in this class copies a value
        // between the two.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        public string 生产流程 { get { return m生产流程; } }
        private string m当前处理 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 当前处理 { get { return m当前处理; } }
        private string m工单类型 = string.Empty;
        // The version string uses one wildcard per prefix (3-*;5-*;V-*) instead of the explicit
        // lists used on most other columns.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public string 工单类型 { get { return m工单类型; } }
        private string m特征标签 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 特征标签 { get { return m特征标签; } }
        private string m货位 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 货位 { get { return m货位; } }

        //更多
        private string m接待人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 接待人员 { get { return m接待人员; } }
        private string m业绩人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 业绩人员 { get { return m业绩人员; } }
        private string m保留文件 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 保留文件 { get { return m保留文件; } }
        private string m取送要求 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 取送要求 { get { return m取送要求; } }
        private string m要求开票 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 要求开票 { get { return m要求开票; } }
        private string m已开发票 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Align4Middle]
        public string 已开发票 { get { return m已开发票; } }
        private string m票据信息 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Align4Middle]
        public string 票据信息 { get { return m票据信息; } }
        //时间
        private string m委托时间 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间 { get { return m委托时间; } }
        private string m交付时间 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 交付时间 { get { return m交付时间; } }
        private string m生产完成 = string.Empty;
        // 生产完成 and 生产耗时 share the same version list and both have setters. 生产完成 is a string while
        // 生产耗时 is a long defaulting to 0, so no duration is computed from the time columns in this
        // class.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        public string 生产完成 { get { return m生产完成; } set { m生产完成 = value; } }
        private long m生产耗时 = 0;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        public long 生产耗时 { get { return m生产耗时; } set { m生产耗时 = value; } }

        //其他
        private string m经手 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手 { get { return m经手; } }
        // The class-level IsNullOrEmpty([审核])=True condition reads this value. With the default
        // empty string the row matches it and gets the strong-font format until a non-empty value
        // is loaded.
        private string m审核 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核 { get { return m审核; } }
        private string m审核时间 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }
        private string m最后更新 = string.Empty;
        private long m打印次数 = 0;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数 { get { return m打印次数; } }
        private string m独立核算 = string.Empty;
        // This is the only property carrying EMSModelViewColumn2Hidden4IAS, which it has in
        // addition to its version list.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4IAS]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 独立核算 { get { return m独立核算; } }
        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }
        private string m内协单号 = string.Empty;

        // The four English-named properties from here on carry EMSModelViewColumn2Hidden and
        // belong to no band. JobBillNBSOrderBillCode and JobBillBYWDealBillCode are the two that
        // the class-level Len(...)>0 expressions read.
        private int mSys4CorporateStatus = 0;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get
            {
                return mSys4CorporateStatus;
            }
        }
        private string mProduceFlowSpecCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn]
        public string ProduceFlowSpecCode
        {
            get
            {
                return mProduceFlowSpecCode;
            }
        }
        private string mJobBillNBSOrderBillCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn]
        public string JobBillNBSOrderBillCode
        {
            get
            {
                return mJobBillNBSOrderBillCode;
            }
        }
        // Any code of length 1 or more gives Len > 0 and matches the Orange rule. If the row also
        // has a non-empty JobBillNBSOrderBillCode, both back-colour conditions match at once.
        private string mJobBillBYWDealBillCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string JobBillBYWDealBillCode
        {
            get
            {
                return mJobBillBYWDealBillCode;
            }
            // This is the only one of the four English-named properties with a setter. Assigning
            // or clearing it after load changes whether the Orange rule matches the row.
            set
            {
                mJobBillBYWDealBillCode = value;
            }
        }
    }
}
