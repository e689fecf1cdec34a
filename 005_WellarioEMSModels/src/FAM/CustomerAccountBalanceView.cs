/*
 * Declares a serializable row type with no logic of its own. Its attributes tie it to the
 * FAM_CustomerAccountBalanceView table and set out how each column appears in a grid: band, width,
 * default visibility, translation type, footer computing, and hiding by version list or purview.
 * Each value lives in a private field with an initializer, and each property only returns or
 * stores that field. Only 开单锁定, 对账备注, 价值, 信誉额度 and 月结日期 have setters; the other properties are
 * read-only from outside the class.
 */
namespace Wellario.EMS.Models.FAM
{
    using System;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;
    
    
    /// <summary>
    /// The class attributes refer to properties only by plain strings, which the compiler does not
    /// check. KeyColumnName and OrderByString both name 编号, the five bands (display order 0 to 4)
    /// list all 22 properties once each, and the strong-font expression reads 最后销账未审. Renaming a
    /// property therefore means editing these strings too. LEN([最后销账未审])&gt;0 holds only for a
    /// non-empty value, so a row still holding the string.Empty default is not emphasized.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName="Wellario.EMS.Models", TableName="FAM_CustomerAccountBalanceView", TableDescription="客户结余（汇总结余）")]
    [EMSModelViewTable(KeyColumnName="编号", OrderByString="编号", IsEnablePaging=true)]
    [EMSModelViewTableBand(BandDisplayOrder=0, BandName="客户", BandColumns=new string[] {
            "连锁门店",
            "编号",
            "名称",
            "分组",
            "销售负责",
            "服务负责"})]
    [EMSModelViewTableBand(BandDisplayOrder=1, BandName="结余", BandColumns=new string[] {
            "记账结余",
            "临欠结余",
            "预存结余",
            "储值结余",
            "汇总余额"})]
    [EMSModelViewTableBand(BandDisplayOrder=2, BandName="控制", BandColumns=new string[] {
            "开单锁定",
            "对账备注"})]
    [EMSModelViewTableBand(BandDisplayOrder=3, BandName="统计", BandColumns=new string[] {
            "未审销账金额",
            "最后销账未审",
            "最后销账审核",
            "最后预存",
            "最后储值"})]
    [EMSModelViewTableBand(BandDisplayOrder=4, BandName="更多", BandColumns=new string[] {
            "电话",
            "价值",
            "信誉额度",
            "月结日期"})]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression="LEN([最后销账未审])>0")]
    public class CustomerAccountBalanceView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        
        // String fields start as string.Empty rather than null, so an unfilled row returns empty
        // text from every string getter unless a setter later stores null.
        private string m连锁门店 = string.Empty;
        
        private string m编号 = string.Empty;
        
        private string m名称 = string.Empty;
        
        private string m分组 = string.Empty;
        
        private string m销售负责 = string.Empty;
        
        private string m服务负责 = string.Empty;
        
        // A C# decimal keeps the scale of its literal, so a balance still holding 0.00m formats as
        // "0.00" rather than "0".
        private decimal m临欠结余 = 0.00m;
        
        private decimal m记账结余 = 0.00m;
        
        private decimal m预存结余 = 0.00m;
        
        private decimal m储值结余 = 0.00m;
        
        private decimal m汇总余额 = 0.00m;
        
        // Starts false, so an unfilled row reads as not locked.
        private bool m开单锁定 = false;
        
        private string m对账备注 = string.Empty;
        
        private decimal m未审销账金额 = 0.00m;
        
        private string m最后销账未审 = string.Empty;
        
        private string m最后销账审核 = string.Empty;
        
        private string m最后预存 = string.Empty;
        
        private string m最后储值 = string.Empty;
        
        private string m电话 = string.Empty;
        
        private string m价值 = string.Empty;
        
        private string m信誉额度 = string.Empty;
        
        private string m月结日期 = string.Empty;
        
        public CustomerAccountBalanceView()
        {
        }
        
        // Hidden by the version pattern V-* and translated through the type named in TypeString.
        // 分组 also translates, through a different type; the other string columns carry no
        // translate attribute.
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
        [ModelPropertyDataAttribute()]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [ModelPropertyDataAttribute()]
        public string 编号
        {
            get
            {
                return this.m编号;
            }
        }
        
        [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        [ModelPropertyDataAttribute()]
        public string 名称
        {
            get
            {
                return this.m名称;
            }
        }
        
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        [ModelPropertyDataAttribute()]
        public string 分组
        {
            get
            {
                return this.m分组;
            }
        }
        
        // 销售负责 and 服务负责 are both off by default. Their version lists differ only in that 销售负责's
        // also contains 3-5, so the two columns are not hidden under the same set of versions.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 销售负责
        {
            get
            {
                return this.m销售负责;
            }
        }
        
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 服务负责
        {
            get
            {
                return this.m服务负责;
            }
        }
        
        // Every decimal property in this class carries the same footer compute attribute with
        // purview string ZZZ_Secret_GridFooter. This column shares its nine-entry version list
        // with 预存结余, 开单锁定, 最后预存 and 信誉额度.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public decimal 临欠结余
        {
            get
            {
                return this.m临欠结余;
            }
        }
        
        // Unlike 临欠结余 and 预存结余, this balance has no version hiding.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public decimal 记账结余
        {
            get
            {
                return this.m记账结余;
            }
        }
        
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public decimal 预存结余
        {
            get
            {
                return this.m预存结余;
            }
        }
        
        // Uses the V-only list that includes V-1, shared with 最后储值. This column and 汇总余额 are the
        // only ones here with ColumnForceBringToClient set.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-1;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85, ColumnForceBringToClient=true)]
        [ModelPropertyDataAttribute()]
        public decimal 储值结余
        {
            get
            {
                return this.m储值结余;
            }
        }
        
        // The class keeps 汇总余额 as its own stored field; no code here adds the other balances to
        // produce it.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=100, ColumnForceBringToClient=true)]
        [ModelPropertyDataAttribute()]
        public decimal 汇总余额
        {
            get
            {
                return this.m汇总余额;
            }
        }
        
        // The setter stores the value with no check or notification, so any caller holding the row
        // can change the lock flag.
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
        [ModelPropertyDataAttribute()]
        public bool 开单锁定
        {
            get
            {
                return this.m开单锁定;
            }
            set
            {
                this.m开单锁定 = value;
            }
        }
        
        // The setter accepts null, after which the getter returns null instead of the string.Empty
        // initial value.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        [ModelPropertyDataAttribute()]
        public string 对账备注
        {
            get
            {
                return this.m对账备注;
            }
            set
            {
                this.m对账备注 = value;
            }
        }
        
        // Like the other decimals, this amount is footer-computed, but it has no version hiding.
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public decimal 未审销账金额
        {
            get
            {
                return this.m未审销账金额;
            }
        }
        
        // Held as a string, not a date. Its emptiness alone decides the class-level strong-font
        // rule. 最后销账审核, 最后预存 and 最后储值 share the middle alignment.
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public string 最后销账未审
        {
            get
            {
                return this.m最后销账未审;
            }
        }
        
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        [ModelPropertyDataAttribute()]
        public string 最后销账审核
        {
            get
            {
                return this.m最后销账审核;
            }
        }
        
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [ModelPropertyDataAttribute()]
        public string 最后预存
        {
            get
            {
                return this.m最后预存;
            }
        }
        
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-1;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        [ModelPropertyDataAttribute()]
        public string 最后储值
        {
            get
            {
                return this.m最后储值;
            }
        }
        
        // The only column here hidden by a purview string (ZZZ_Secret_CustomerPhone) rather than a
        // version list. It is also off by default.
        [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=120, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 电话
        {
            get
            {
                return this.m电话;
            }
        }
        
        // Translated through the type named in TypeString and writable, so a caller can replace
        // the stored value directly.
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 价值
        {
            get
            {
                return this.m价值;
            }
            set
            {
                this.m价值 = value;
            }
        }
        
        // Stored as a string rather than a decimal and given no compute attribute, so it gets no
        // footer total.
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 信誉额度
        {
            get
            {
                return this.m信誉额度;
            }
            set
            {
                this.m信誉额度 = value;
            }
        }
        
        // A writable string that is off by default and has no version or purview hiding.
        [EMSModelViewColumn(ColumnManulSetAutoWidth=80, ColumnShowInDefault=false)]
        [ModelPropertyDataAttribute()]
        public string 月结日期
        {
            get
            {
                return this.m月结日期;
            }
            set
            {
                this.m月结日期 = value;
            }
        }
    }
}
