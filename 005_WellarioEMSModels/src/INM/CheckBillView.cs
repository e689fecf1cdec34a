/*
 * Describes one read-only, serializable row of INM_CheckBillView, with attributes that shape its
 * grid display. Field initializers set the defaults, and the get-only properties just return them.
 * Class attributes choose the table, split the thirteen visible columns into three bands, and set
 * 盘点单号 as the key with paging and newest-first ordering by Sys4CreateTime. Property attributes set
 * widths, a SmallDate format on the date, footer computation, and hiding by version code or
 * purview string.
 */
namespace Wellario.EMS.Models.INM
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;

    /// <summary>
    /// QueryNoLock applies to reads of INM_CheckBillView, and Serializable covers every field
    /// below.
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="INM_CheckBillView", TableDescription="盘点记录", QueryNoLock=true), Serializable]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "盘点单号", "业务日期" }), EMSModelViewTableBand(BandDisplayOrder=1, BandName="盘点", BandColumns=new string[] { "盘点仓库", "库存单位", "盈亏数量", "盈亏金额", "盘点余额" }), EMSModelViewTableBand(BandDisplayOrder=2, BandName="其他", BandColumns=new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable(KeyColumnName="盘点单号", OrderByString="Sys4CreateTime DESC", IsEnablePaging=true), EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True")]
    public class CheckBillView : EMSModelView
    {
        private string m连锁门店 = string.Empty;
        private string m盘点单号 = string.Empty;
        // A row with no date reads as DateTime.MinValue, not as an empty string as in the
        // string-typed 业务日期 of other views.
        private DateTime m业务日期 = DateTime.MinValue;
        private string m盘点仓库 = string.Empty;
        // 0.0000M keeps four decimal places for quantities, while the money fields use 0.00M with
        // two.
        private decimal m盈亏数量 = 0.0000M;
        private decimal m盈亏金额 = 0.00M;
        private decimal m盘点余额 = 0.00M;
        private string m库存单位 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private long m打印次数 = 0L;
        private string m说明备注 = string.Empty;
        private int mSys4CorporateStatus = 0;

        // The shop column is hidden for version pattern V-* and translated through a type named by
        // string.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Version(VersionString="V-*"), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop"), EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true), ModelPropertyDataAttribute]
        public string 盘点单号
        {
            get
            {
                return this.m盘点单号;
            }
        }

        // Because 业务日期 is a DateTime here, the SmallDate format string applies to it.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnDataFormatString="SmallDate", ColumnManulSetAutoWidth=80)]
        public DateTime 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        // The version list for 盘点仓库 matches the one on the warehouse column in AntiInBillView.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        public string 盘点仓库
        {
            get
            {
                return this.m盘点仓库;
            }
        }

        // 库存单位 has the longer version list, which also includes the -3 codes.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 库存单位
        {
            get
            {
                return this.m库存单位;
            }
        }

        // 盈亏数量 gets a footer computation but has no purview hiding, so it stays visible where 盈亏金额
        // and 盘点余额 are hidden.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85), EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), ModelPropertyDataAttribute]
        public decimal 盈亏数量
        {
            get
            {
                return this.m盈亏数量;
            }
        }

        // 盈亏金额 carries both purview strings: ZZZ_Secret_GridFooter for the footer and
        // ZZZ_Secret_FinanceCost4INM for hiding.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), EMSModelViewColumn(ColumnManulSetAutoWidth=85), ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost4INM")]
        public decimal 盈亏金额
        {
            get
            {
                return this.m盈亏金额;
            }
        }

        // 盘点余额 uses the same purview pair as 盈亏金额, in a different attribute order, which does not
        // affect the result.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85), EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost4INM"), EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), ModelPropertyDataAttribute]
        public decimal 盘点余额
        {
            get
            {
                return this.m盘点余额;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=65), ModelPropertyDataAttribute]
        public string 经手
        {
            get
            {
                return this.m经手;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true), ModelPropertyDataAttribute]
        public string 审核
        {
            get
            {
                return this.m审核;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=130, ColumnForceBringToClient=true), ModelPropertyDataAttribute]
        public string 审核时间
        {
            get
            {
                return this.m审核时间;
            }
        }

        // 打印次数 is a long and is not shown by default.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=45, ColumnShowInDefault=false), ModelPropertyDataAttribute]
        public long 打印次数
        {
            get
            {
                return this.m打印次数;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnForceBringToClient=true), ModelPropertyDataAttribute]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        // Sys4CorporateStatus is hidden and absent from every band.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get
            {
                return this.mSys4CorporateStatus;
            }
        }
    }
}
