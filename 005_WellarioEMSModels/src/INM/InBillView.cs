/*
 * Describes one stock-in record as a read-only grid row. The class attributes bind it to the
 * INM_InBillView table, make 入库单号 the key column, sort by Sys4CreateTime descending with paging,
 * group the columns into five bands and add two conditional formats. Each public property only
 * returns a private field, and the class never writes those fields after their initializers, so
 * any non-default value reaches a row from outside these members. The key, the band lists and both
 * format expressions name properties by exact string, so renaming a property means editing those
 * strings too.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// Together the five bands list every property except Sys4CorporateStatus, in an order that
    /// differs from the declarations below; for example, 结算方式 sits before 入库金额 in the 入库 band. The
    /// strong-font expression tests 审核, and because m审核 starts as string.Empty, a row whose field
    /// was never filled satisfies IsNullOrEmpty([审核])=True.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_InBillView", TableDescription = "入库记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "入库单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "入库单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "入库", BandColumns = new string[] { "入库仓库", "已入库", "结算方式", "进项税率", "入库金额", "抹零金额", "实结金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "供应", BandColumns = new string[] { "供应商编号", "供应商名称", "供应分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "票据", BandColumns = new string[] { "已收发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [入库金额] < 0 ", ColorName = "Red")]
    public class InBillView : EMSModelView
    {
        #region 自定义字段
        // Every field starts with a non-null default: empty strings, 0.00m amounts, a zero count
        // and a false flag. A freshly constructed instance therefore returns no nulls from its
        // getters.
        private string m连锁门店 = string.Empty;
        private string m入库单号 = string.Empty;
        // 业务日期 is held as a string in this view, so its column declares no date format string.
        private string m业务日期 = string.Empty;
        private string m供应商编号 = string.Empty;
        private string m供应商名称 = string.Empty;
        private string m供应分组 = string.Empty;
        private string m入库仓库 = string.Empty;
        private bool m已入库 = false;
        // 入库金额 also drives the class-level Red back-color rule. At the default 0.00m the
        // expression [入库金额] < 0 is false; at -12.50m it is true.
        private decimal m入库金额 = 0.00m;
        private decimal m抹零金额 = 0.00m;
        private decimal m实结金额 = 0.00m;
        private string m结算方式 = string.Empty;
        private string m进项税率 = string.Empty;
        private string m已收发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // 打印次数 is a long, and its column, like those of 进项税率 and 供应分组, is declared with
        // ColumnShowInDefault = false.
        private long m打印次数 = 0;
        private string m说明备注 = string.Empty;
        private int mSys4CorporateStatus = 0;
        #endregion
        public InBillView() { }

        // 连锁门店 declares translation through the GSS.Shop type and the version string "V-*", the
        // same attribute set the other bill views give this column.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")] 
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        // This is the key column named in EMSModelViewTable. Like 审核, 审核时间 and 说明备注, it is marked
        // ColumnForceBringToClient.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 入库单号
        {
            get { return this.m入库单号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return this.m业务日期; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")] 
        public string 入库仓库
        {
            get { return this.m入库仓库; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 已入库
        {
            get { return this.m已入库; }
        }

        // 抹零金额 and 实结金额 carry the same compute and purview-hiding pair as this amount column.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 入库金额
        {
            get { return this.m入库金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 抹零金额
        {
            get { return this.m抹零金额; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 实结金额
        {
            get { return this.m实结金额; }
        }

        // 结算方式, 供应商编号 and 供应商名称 share one nine-entry, semicolon-separated version string. 入库仓库 and
        // 供应分组 share a shorter six-entry one.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")] 
        [EMSModelViewColumn2Align4Middle()]
        public string 结算方式
        {
            get { return this.m结算方式; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get { return this.m进项税率; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")] 
        public string 供应商编号
        {
            get { return this.m供应商编号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")] 
        public string 供应商名称
        {
            get { return this.m供应商名称; }
        }

        // 供应分组 translates through BDC.EnumItem, unlike the warehouse and shop columns, which use
        // INM and GSS types.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")] 
        public string 供应分组
        {
            get { return this.m供应分组; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle()]
        public string 已收发票
        {
            get { return this.m已收发票; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息
        {
            get { return this.m票据信息; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return this.m经手; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get { return this.m审核; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return this.m审核时间; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get { return this.m打印次数; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }

        // Sys4CorporateStatus is hidden with EMSModelViewColumn2Hidden and is the only property
        // left out of every band.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return this.mSys4CorporateStatus; }
        }
    }
}
