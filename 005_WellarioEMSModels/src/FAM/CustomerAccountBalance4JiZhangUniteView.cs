/*
 * Describes one read-only row of a customer on-account balance listing. Each row holds customer
 * identity and staff, the amounts 记账未销, 销账未审 and 记账结余, the unaudited write-off figures and last
 * write-off dates. It also holds the control columns 开单锁定, 对账备注, 信誉额度 and 月结日期, plus phone and 价值.
 * The attributes key and sort rows by 编号, enable paging and arrange twenty columns into five
 * bands. They make a row's font strong when the 未审销账单数 text is non-empty and colour text DarkGreen
 * when 记账结余 is negative. Each property wraps a private field with an empty, false or zero default.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 客户结余（记账结余）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalance4JiZhangUniteView", TableDescription = "客户结余（记账结余）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "编号", "名称", "分组", "销售负责", "服务负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结余", BandColumns = new string[] { "记账未销", "销账未审", "记账结余" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "销账", BandColumns = new string[] { "未审销账单数", "未审销账实结", "未审销账抹零", "未审销账金额", "最后销账登记", "最后销账审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "控制", BandColumns = new string[] { "开单锁定", "对账备注", "信誉额度", "月结日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "电话", "价值" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "Len([未审销账单数])>0")]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression = "[记账结余]<0", ColorName = "DarkGreen")]
    public class CustomerAccountBalance4JiZhangUniteView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // 定义其他变量
        string m编号 = string.Empty;
        string m名称 = string.Empty;
        string m分组 = string.Empty;
        string m销售负责 = string.Empty;
        string m服务负责 = string.Empty;
        // 记账未销, 销账未审 and 记账结余 carry the same PurviewStrings value as the 未审销账 columns. The class
        // holds all three amounts as separate fields and derives none of them from the others.
        decimal m记账未销 = 0.00m;
        decimal m销账未审 = 0.00m;
        // DarkGreen rule traced: 记账结余 of -0.01 makes [记账结余]<0 true, while 0.00 leaves it false.
        decimal m记账结余 = 0.00m;
        // 未审销账单数 is a string, so the strong-font rule Len([未审销账单数])>0 tests text length. An empty
        // string gives 0 and no bold, while "2" gives 1 and bold. The text "0" also has length 1,
        // so it would still turn the font strong.
        string m未审销账单数 = string.Empty;
        string m未审销账实结 = string.Empty;
        string m未审销账抹零 = string.Empty;
        // The 实结, 抹零 and 金额 figures are strings as well and are right-aligned by their attributes,
        // so this class does no decimal arithmetic on them.
        string m未审销账金额 = string.Empty;
        string m最后销账登记 = string.Empty;
        string m最后销账审核 = string.Empty;
        bool m开单锁定 = false;
        string m对账备注 = string.Empty;
        string m信誉额度 = string.Empty;
        string m月结日期 = string.Empty;
        string m电话 = string.Empty;
        string m价值 = string.Empty;

        // 类 属性变量
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号 { get { return m编号; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 名称 { get { return m名称; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 分组 { get { return m分组; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 销售负责 { get { return m销售负责; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 服务负责 { get { return m服务负责; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 记账未销 { get { return m记账未销; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 销账未审 { get { return m销账未审; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 记账结余 { get { return m记账结余; } }

        // Only this column sets ColumnForceBringToClient, and it is also the column the
        // strong-font expression reads.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnForceBringToClient = true)]
        public string 未审销账单数 { get { return m未审销账单数; } }
        
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 未审销账实结 { get { return m未审销账实结; } }
        
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 未审销账抹零 { get { return m未审销账抹零; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 未审销账金额 { get { return m未审销账金额; } }

        // 最后销账登记 and 最后销账审核 have setters, unlike the amounts above, so their text can be changed
        // on an existing row.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 最后销账登记 { get { return m最后销账登记; } set { m最后销账登记 = value; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public string 最后销账审核 { get { return m最后销账审核; } set { m最后销账审核 = value; } }
        

        // 开单锁定 is the only bool here, defaults to false, and shares its version hiding list with
        // 信誉额度.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 开单锁定 { get { return m开单锁定; } set { m开单锁定 = value; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 对账备注 { get { return m对账备注; } set { m对账备注 = value; } }

        // 信誉额度 is stored as text rather than as a number, and it is left out of the default column
        // set.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 信誉额度 { get { return m信誉额度; } set { m信誉额度 = value; } }

        // 月结日期 has no version hiding list, unlike 开单锁定 and 信誉额度 in the same band.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 月结日期 { get { return m月结日期; } set { m月结日期 = value; } }

        // 电话 is read-only while 价值 below can be set, and both stay out of the default column set.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public string 电话 { get { return m电话; } }
        
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 价值 { get { return m价值; } set { m价值 = value; } }

        // 构造函数
        public CustomerAccountBalance4JiZhangUniteView()
        {
            
        }
    }
}
