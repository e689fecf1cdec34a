/*
 * Describes one packaging (组拆) record as a read-only grid row, bound to the INM_PackagingBillView
 * table. It is keyed by 组拆单号, sorted by Sys4CreateTime descending with paging, and grouped into
 * four bands. Unlike the other views here, it has no amount column and no Sys4CorporateStatus
 * property, so every property is a visible, banded string or count.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The four bands together list all thirteen properties, and none is marked hidden. The
    /// strong-font expression marks rows whose 审核 is null or empty.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_PackagingBillView", TableDescription = "组拆记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "组拆单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "组拆单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "组拆", BandColumns = new string[] { "组拆类型", "组拆仓库" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "耗材", BandColumns = new string[] { "组拆耗材", "耗材规格", "耗材单位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    public class PackagingBillView : EMSModelView
    {
        #region 自定义字段
        private string m连锁门店 = string.Empty;
        private string m组拆单号 = string.Empty;
        private string m业务日期 = string.Empty;
        // These three string fields back the 耗材 band and carry no translate attribute, so their
        // columns show the stored text as is.
        private string m组拆耗材 = string.Empty;
        private string m耗材规格 = string.Empty;
        private string m耗材单位 = string.Empty;
        private string m组拆仓库 = string.Empty;
        private string m组拆类型 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // 打印次数 is the only non-string field in this class and starts at 0.
        private long m打印次数 = 0;
        private string m说明备注 = string.Empty;
        #endregion
        public PackagingBillView() { }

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
        public string 组拆单号
        {
            get { return this.m组拆单号; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return this.m业务日期; }
        }

        // 组拆仓库 translates through MaterialStoreHouseSpec like the warehouse columns elsewhere, but
        // with width 80 instead of 100 and no version-hide attribute.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        public string 组拆仓库
        {
            get { return this.m组拆仓库; }
        }

        // 组拆类型 is a plain string with middle alignment and no translate type, unlike 出库类型.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle()]
        public string 组拆类型
        {
            get { return this.m组拆类型; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 组拆耗材
        {
            get { return this.m组拆耗材; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 耗材规格
        {
            get { return this.m耗材规格; }
        }

        // 耗材单位 is declared at width 120, wider than the other consumable columns at 80.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 耗材单位
        {
            get { return this.m耗材单位; }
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
