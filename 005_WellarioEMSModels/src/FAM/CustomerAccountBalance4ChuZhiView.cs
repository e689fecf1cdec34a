/*
 * Describes one read-only row of a customer stored-value balance listing. Unlike
 * CustomerAccountBalance4ChuZhiUniteView, it leads with a 连锁门店 shop column that is translated
 * through the Shop type and hidden for the V-* version entry. The attributes key and sort rows by
 * 编号, enable paging and place fifteen columns into five bands. They colour text DarkOrange when
 * 余额低缺 exceeds zero and Gray when 储值结余 is under 100. Properties read private fields with empty or
 * zero defaults.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 客户结余（储值结余）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalance4ChuZhiView", TableDescription = "客户结余（储值结余）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "编号", "名称", "分组", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结余", BandColumns = new string[] { "储值结余" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "控制", BandColumns = new string[] { "余额低缺", "对账备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "统计", BandColumns = new string[] { "扣减次数", "最后扣减", "储值次数", "最后储值" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "价值", "电话" })]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[余额低缺]>0", ColorName = "DarkOrange")]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[储值结余]<100", ColorName = "Gray")]
    public class CustomerAccountBalance4ChuZhiView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // 定义其他变量
        string m连锁门店 = string.Empty;
        // The band lists and format expressions name these properties in plain strings, so the
        // compiler does not carry a property rename into them.
        string m编号 = string.Empty;
        string m名称 = string.Empty;
        string m分组 = string.Empty;
        string m销售负责 = string.Empty;
        string m服务负责 = string.Empty;
        // Gray rule traced: a balance of 50.00 gives [储值结余]<100 true, and 100.00 or more gives
        // false.
        decimal m储值结余 = 0.00m;
        // DarkOrange rule traced: 余额低缺 of 0.00 fails [余额低缺]>0, and any positive amount such as
        // 12.30 passes.
        decimal m余额低缺 = 0.00m;
        string m对账备注 = string.Empty;
        int m扣减次数 = 0;
        string m最后扣减 = string.Empty;
        int m储值次数 = 0;
        string m最后储值 = string.Empty;
        string m电话 = string.Empty;
        string m价值 = string.Empty;

        // 类 属性变量
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号 { get { return m编号; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 名称 { get { return m名称; } }


        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 分组 { get { return m分组; } }

        // 销售负责 and 服务负责 are left out of the default column set, and their version hiding lists
        // differ by the 3-5 entry.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 销售负责 { get { return m销售负责; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 服务负责 { get { return m服务负责; } }

        // The balance is hidden by wildcard version entries, a wider list than the one on 余额低缺
        // below.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 储值结余 { get { return m储值结余; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 余额低缺 { get { return m余额低缺; } }

        // 对账备注 is the only property here with a setter, so it is the one value a caller can change
        // on an existing row.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 对账备注 { get { return m对账备注; } set { m对账备注 = value; } }
        
        // Both counts share the PurviewStrings value of 储值结余 and default to 0.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 扣减次数 { get { return m扣减次数; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle]
        public string 最后扣减 { get { return m最后扣减; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 储值次数 { get { return m储值次数; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Align4Middle]
        public string 最后储值 { get { return m最后储值; } }

        // Visibility of the phone column is tied to a purview string rather than to a version
        // list.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电话{ get { return m电话; } }
        
        // 价值 holds text that the EnumItem type named in its attribute translates, and unlike 对账备注
        // it has no setter.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值 { get { return m价值; } }

        // 构造函数
        public CustomerAccountBalance4ChuZhiView()
        {
            
        }
    }
}
