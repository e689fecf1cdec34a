/*
 * Describes one purchase-request (请购) record as a read-only grid row, bound to the
 * INM_PlanBillView table. It is keyed by 请购单号, sorted by Sys4CreateTime descending with paging,
 * and grouped into three bands. The class declares no Sys4CorporateStatus property, and its
 * getters only return private fields with non-null defaults.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The bands list all ten properties. The strong-font rule matches a row whose 审核 is still at
    /// its default empty string.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_PlanBillView", TableDescription = "请购记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "请购单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "请购单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "请购", BandColumns = new string[] { "采购日期", "预计总额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    public class PlanBillView : EMSModelView
    {
        #region 自定义字段
        private string m连锁门店 = string.Empty;
        private string m请购单号 = string.Empty;
        private string m业务日期 = string.Empty;
        // 采购日期 is a DateTime defaulting to DateTime.MinValue, while 业务日期 in this same class is a
        // string defaulting to empty.
        private DateTime m采购日期 = DateTime.MinValue;
        private decimal m预计总额 = 0.00m;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private long m打印次数 = 0;
        private string m说明备注 = string.Empty;
        #endregion
        public PlanBillView() { }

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
        public string 请购单号
        {
            get { return this.m请购单号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return this.m业务日期; }
        }

        // Unlike the move view's DateTime column, 采购日期 declares no ColumnDataFormatString, only a
        // width.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 采购日期
        {
            get { return this.m采购日期; }
        }

        // 预计总额 defaults to 0.00m and carries the same compute and purview-hiding pair as the
        // amount columns of the other bill views.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 预计总额
        {
            get { return this.m预计总额; }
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
    }
}
