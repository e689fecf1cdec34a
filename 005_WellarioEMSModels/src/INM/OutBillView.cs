/*
 * Describes one stock-out record as a read-only grid row, bound to the INM_OutBillView table. It
 * is keyed by 出库单号, sorted by Sys4CreateTime descending with paging, and grouped into three bands.
 * Each property returns a private field initialized to a non-null default. The class never assigns
 * these fields itself, and its key, bands and format expression refer to properties by exact
 * string name.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The bands list all twelve visible properties, and Sys4CorporateStatus is left out. The
    /// strong-font expression is true for any row whose 审核 is empty, including an instance never
    /// filled beyond its defaults.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_OutBillView", TableDescription = "出库记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "出库单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "出库单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "出库", BandColumns = new string[] { "出库仓库", "出库金额", "出库类型", "接收单位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    public class OutBillView : EMSModelView
    {
        #region 自定义字段
        private string m连锁门店 = string.Empty;
        private string m出库单号 = string.Empty;
        // 业务日期 is kept as a string here, as in the stock-in view, unlike the DateTime date of the
        // move view.
        private string m业务日期 = string.Empty;
        private string m出库仓库 = string.Empty;
        // 出库金额 defaults to 0.00m. This view declares no back-color rule on it, so a negative
        // amount gets no coloring from this class.
        private decimal m出库金额 = 0.00m;
        private string m出库类型 = string.Empty;
        private string m接收单位 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private long m打印次数 = 0;
        private string m说明备注 = string.Empty;
        private int mSys4CorporateStatus = 0;
        #endregion
        public OutBillView() { }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [Wellario.EMS.Models.EMSModelViewColumn2Hidden4Version(VersionString = "V-*")] 
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 出库单号
        {
            get { return this.m出库单号; }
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
        public string 出库仓库
        {
            get { return this.m出库仓库; }
        }

        // The compute and purview-hiding pair matches the one on every other amount column in
        // these views.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 出库金额
        {
            get { return this.m出库金额; }
        }

        // 出库类型 translates through BDC.EnumItem and carries the nine-entry version string, the same
        // one 结算方式 uses in the stock-in view.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")] 
        public string 出库类型
        {
            get { return this.m出库类型; }
        }

        // 接收单位 declares only a width: no translate, version-hide or alignment attribute.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 接收单位
        {
            get { return this.m接收单位; }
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

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return this.mSys4CorporateStatus; }
        }
    }
}
