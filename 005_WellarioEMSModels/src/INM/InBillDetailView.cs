/*
 * Describes one read-only, serializable line of INM_InBillDetailView. Each instance carries bill
 * header values next to a single material line, so header values repeat across the lines of one
 * bill. Fields hold defaults, and get-only properties return them unchanged. Class attributes set
 * six display bands, 入库单号 as the key, ordering by Sys4CreateTime descending then InnerOrder,
 * paging, a strong font for rows with an empty 审核, and a red back colour for rows whose 金额小计 is
 * below zero. Property attributes set widths, default visibility, alignment, footer computation,
 * and hiding by version code or purview string.
 */
namespace Wellario.EMS.Models.INM
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;

    /// <summary>
    /// QueryNoLock is set for reads of INM_InBillDetailView.
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="INM_InBillDetailView", TableDescription="入库明细记录", QueryNoLock=true), Serializable]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "入库单号", "业务日期" }), EMSModelViewTableBand(BandDisplayOrder=1, BandName="入库", BandColumns=new string[] { "供应商编号", "供应商名称", "入库仓库", "已入库" }), EMSModelViewTableBand(BandDisplayOrder=2, BandName="明细（耗材）", BandColumns=new string[] { "耗材编号", "耗材名称", "耗材规格", "耗材品牌", "包装单位", "包装用料比", "用料单位" }), EMSModelViewTableBand(BandDisplayOrder=3, BandName="明细（入库）", BandColumns=new string[] { "入库数量", "采购单价", "金额小计", "明细备注" }), EMSModelViewTableBand(BandDisplayOrder=4, BandName="更多", BandColumns=new string[] { "结算方式", "进项税率", "已收发票", "票据信息" }), EMSModelViewTableBand(BandDisplayOrder=5, BandName="其他", BandColumns=new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable(KeyColumnName="入库单号", OrderByString="Sys4CreateTime DESC,InnerOrder", IsEnablePaging=true), EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True"), EMSModelViewTable4FormatCondition4BackColor(Expression=" [金额小计] < 0 ", ColorName="Red")]
    public class InBillDetailView : EMSModelView
    {
        private string m连锁门店 = string.Empty;
        private string m入库单号 = string.Empty;
        private string m业务日期 = string.Empty;
        private string m供应商编号 = string.Empty;
        private string m供应商名称 = string.Empty;
        private string m入库仓库 = string.Empty;
        // A line with no stored flag reads 已入库 as false.
        private bool m已入库 = false;
        private string m耗材编号 = string.Empty;
        private string m耗材名称 = string.Empty;
        private string m耗材规格 = string.Empty;
        private string m耗材品牌 = string.Empty;
        private string m包装单位 = string.Empty;
        // 包装用料比 defaults to 1.00M, not zero, so an unfilled line gives a ratio of one.
        private decimal m包装用料比 = 1.00M;
        private string m用料单位 = string.Empty;
        private decimal m入库数量 = 0.00M;
        private decimal m采购单价 = 0.00M;
        // 金额小计 is stored, not derived here from 入库数量 and 采购单价. The getter returns the field as it
        // is.
        private decimal m金额小计 = 0.00M;
        private string m明细备注 = string.Empty;
        private string m结算方式 = string.Empty;
        private string m进项税率 = string.Empty;
        private string m已收发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private long m打印次数 = 0L;
        private string m说明备注 = string.Empty;
        // Sys4CorporateStatus is an int and appears in no band.
        private int mSys4CorporateStatus = 0;

        // The shop column is hidden under version pattern V-* and translated through the type
        // named in TypeString.
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*"), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop"), EMSModelViewColumn(ColumnManulSetAutoWidth=120), ModelPropertyDataAttribute]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true), ModelPropertyDataAttribute]
        public string 入库单号
        {
            get
            {
                return this.m入库单号;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=80), ModelPropertyDataAttribute]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        // In this view 供应商编号 is hidden for the longer list that includes the -3 codes, whereas
        // AntiInBillView hides it only for the -5 and -7 codes. It is also off by default.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"), EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false), ModelPropertyDataAttribute]
        public string 供应商编号
        {
            get
            {
                return this.m供应商编号;
            }
        }

        // 供应商名称 shares the long version list with 供应商编号 but is shown by default.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7"), ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
        public string 供应商名称
        {
            get
            {
                return this.m供应商名称;
            }
        }

        // The warehouse column uses the shorter version list and the MaterialStoreHouseSpec
        // translate type.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        public string 入库仓库
        {
            get
            {
                return this.m入库仓库;
            }
        }

        // 已入库 is the only bool column, and it starts out of the default layout.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnShowInDefault=false)]
        public bool 已入库
        {
            get
            {
                return this.m已入库;
            }
        }

        // 耗材编号, 耗材规格 and 耗材品牌 are hidden by default, while 耗材名称 is shown.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnShowInDefault=false)]
        public string 耗材编号
        {
            get
            {
                return this.m耗材编号;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth=70), ModelPropertyDataAttribute]
        public string 耗材名称
        {
            get
            {
                return this.m耗材名称;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnShowInDefault=false)]
        public string 耗材规格
        {
            get
            {
                return this.m耗材规格;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnShowInDefault=false)]
        public string 耗材品牌
        {
            get
            {
                return this.m耗材品牌;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=50)]
        public string 包装单位
        {
            get
            {
                return this.m包装单位;
            }
        }

        // 包装用料比 and 用料单位 are both in the 明细（耗材） band, after 包装单位, but neither is shown by default.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=50, ColumnShowInDefault=false)]
        public decimal 包装用料比
        {
            get
            {
                return this.m包装用料比;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=50, ColumnShowInDefault=false)]
        public string 用料单位
        {
            get
            {
                return this.m用料单位;
            }
        }

        // 入库数量 gets a footer computation under ZZZ_Secret_GridFooter and has no purview hiding.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60), EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        public decimal 入库数量
        {
            get
            {
                return this.m入库数量;
            }
        }

        // 采购单价 is hidden under ZZZ_Secret_FinanceCost4INM but has no footer computation.
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost4INM"), ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public decimal 采购单价
        {
            get
            {
                return this.m采购单价;
            }
        }

        // 金额小计 carries both purview strings and is also read by the red back-colour expression, so
        // renaming it affects that condition as well as the band.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), EMSModelViewColumn(ColumnManulSetAutoWidth=60), ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost4INM")]
        public decimal 金额小计
        {
            get
            {
                return this.m金额小计;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnShowInDefault=false)]
        public string 明细备注
        {
            get
            {
                return this.m明细备注;
            }
        }

        // 结算方式 is centred and is hidden for the long version list.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=80), EMSModelViewColumn2Align4Middle, EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        public string 进项税率
        {
            get
            {
                return this.m进项税率;
            }
        }

        // 已收发票 is also centred, but it has no version hiding.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60), EMSModelViewColumn2Align4Middle, ModelPropertyDataAttribute]
        public string 已收发票
        {
            get
            {
                return this.m已收发票;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        public string 票据信息
        {
            get
            {
                return this.m票据信息;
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

        // 审核 is read by the strong-font expression and is forced to the client.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true), ModelPropertyDataAttribute]
        public string 审核
        {
            get
            {
                return this.m审核;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=130, ColumnForceBringToClient=true)]
        public string 审核时间
        {
            get
            {
                return this.m审核时间;
            }
        }

        // 打印次数 is a long that is hidden by default.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=45, ColumnShowInDefault=false), ModelPropertyDataAttribute]
        public long 打印次数
        {
            get
            {
                return this.m打印次数;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=200, ColumnForceBringToClient=true)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        // Sys4CorporateStatus is hidden and appears in no band.
        [EMSModelViewColumn2Hidden, ModelPropertyDataAttribute]
        public int Sys4CorporateStatus
        {
            get
            {
                return this.mSys4CorporateStatus;
            }
        }
    }
}
