/*
 * Describes one read-only, serializable row of the INM_AntiInBillView table or view, plus the
 * attribute metadata that controls how its grid shows the row. Each private field has a default
 * value, and each property only returns its field, so nothing in this class changes a value after
 * construction. Class-level attributes choose the source table, group the columns into display
 * bands, set the key column and sort order, and turn on paging. Property-level attributes set
 * column width, default visibility, translation type, and hiding by version code or purview
 * string.
 */
namespace Wellario.EMS.Models.INM
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;

    /// <summary>
    /// QueryNoLock is set for the source table, and Serializable lets instances be serialized as a
    /// whole.
    /// </summary>
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="INM_AntiInBillView", TableDescription="退货记录", QueryNoLock=true), Serializable]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="基础", BandColumns=new string[] { "连锁门店", "退货单号", "业务日期" }), EMSModelViewTableBand(BandDisplayOrder=1, BandName="退货", BandColumns=new string[] { "退货仓库", "退货金额", "结算方式", "进项税率" }), EMSModelViewTableBand(BandDisplayOrder=2, BandName="供应", BandColumns=new string[] { "供应商编号", "供应商名称" }), EMSModelViewTableBand(BandDisplayOrder=3, BandName="票据", BandColumns=new string[] { "已收发票", "票据信息" }), EMSModelViewTableBand(BandDisplayOrder=4, BandName="其他", BandColumns=new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable(KeyColumnName="退货单号", OrderByString="Sys4CreateTime DESC", IsEnablePaging=true), EMSModelViewTable4FormatCondition4StrongFont(Expression="IsNullOrEmpty([审核])=True")]
    public class AntiInBillView : EMSModelView
    {
        // These defaults are what a getter returns for any field that was never filled:
        // string.Empty for text, zero for numbers.
        private string m连锁门店 = string.Empty;
        private string m退货单号 = string.Empty;
        // 业务日期 is kept as a string here, while CheckBillView stores it as a DateTime with a
        // SmallDate format.
        private string m业务日期 = string.Empty;
        private string m供应商编号 = string.Empty;
        private string m供应商名称 = string.Empty;
        private string m退货仓库 = string.Empty;
        // The literal 0.00M keeps a scale of two, so an unfilled amount formats as "0.00" rather
        // than "0".
        private decimal m退货金额 = 0.00M;
        private string m结算方式 = string.Empty;
        private string m进项税率 = string.Empty;
        private string m已收发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // 打印次数 is a long, not an int like Sys4CorporateStatus.
        private long m打印次数 = 0L;
        private string m说明备注 = string.Empty;
        private int mSys4CorporateStatus = 0;

        // The translate attribute gives its type as a string, so a misspelt type name is not
        // caught when compiling. The version pattern V-* uses a wildcard instead of a list.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=120), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop"), EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        // 退货单号 is the KeyColumnName set on the class, and it is also forced to the client.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=160, ColumnForceBringToClient=true)]
        public string 退货单号
        {
            get
            {
                return this.m退货单号;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        // The version codes are separated by semicolons. 供应商编号 and 供应商名称 carry this same list.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=100), EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        public string 退货仓库
        {
            get
            {
                return this.m退货仓库;
            }
        }

        // Two separate purview strings apply here: one for the footer computation and one for
        // hiding the column. A user can therefore fall under one without the other.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=85), EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost4INM")]
        public decimal 退货金额
        {
            get
            {
                return this.m退货金额;
            }
        }

        // This list repeats every 退货仓库 code and adds the three codes ending in -3, so 结算方式 is
        // hidden in more versions.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80), ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            }
        }

        // ColumnShowInDefault=false keeps 进项税率 out of the default layout while still listing it in
        // the 退货 band.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false), ModelPropertyDataAttribute]
        public string 进项税率
        {
            get
            {
                return this.m进项税率;
            }
        }

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=80), EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 供应商编号
        {
            get
            {
                return this.m供应商编号;
            }
        }

        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7"), ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
        public string 供应商名称
        {
            get
            {
                return this.m供应商名称;
            }
        }

        // Only 已收发票 is centred in this view.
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

        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 经手
        {
            get
            {
                return this.m经手;
            }
        }

        // 审核 is the column that the class-level strong-font expression reads.
        [ModelPropertyDataAttribute, EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnForceBringToClient=true)]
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

        // Sys4CorporateStatus is hidden and belongs to no band. It is still marked as data through
        // ModelPropertyDataAttribute.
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
