/*
 * Holds one row of the alarm report for settlement documents that run past their credit period, as
 * a set of read-only values for display. The class attributes name the backing table and the key
 * column, and split the columns into three bands. The property attributes set each column's width,
 * and hide, translate or total some columns according to the strings they carry. Every property
 * returns its private field. Nothing in the class writes a field after its initializer, so the
 * values have to come in from outside the class.
 */
namespace Wellario.EMS.Models.RPT
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;
    #region  .
    /// <summary>
    /// KeyColumnName and each BandColumns entry name properties by their exact Chinese identifiers.
    /// If a property is renamed and these strings are not, they point at nothing in this class. The
    /// three bands list all 17 properties between them, each one once. OrderByString is empty,
    /// AllColumnsSortable is false, and IsExecuteBySP is true.
    /// </summary>
    [global::System.Serializable()]
    
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4JieSuanDanChaoXinYuZhangQiDeView", TableDescription = "结算单超信誉账期的提醒表"),EMSModelViewTable(KeyColumnName = @"结算单号", OrderByString = @"", AllColumnsSortable = false, IsExecuteBySP = true),EMSModelViewTableBand(BandDisplayOrder = 0, BandName = @"基础", BandColumns = new string[] {@"连锁门店", @"客户编号", @"客户名称", @"客户类型", @"客户分组", @"销售负责"}),EMSModelViewTableBand(BandDisplayOrder = 1, BandName = @"提醒", BandColumns = new string[] {@"结算单号", @"应收方式", @"应收金额", @"应收账龄", @"已销账金额", @"未销账金额", @"信誉账期"}),EMSModelViewTableBand(BandDisplayOrder = 2, BandName = @"其他", BandColumns = new string[] {@"共享", @"电话", @"价值", @"地址"})]
    
    public class Alarms4JieSuanDanChaoXinYuZhangQiDeView : EMSModelView
    {
        #region "私有字段" 
        // String fields start as string.Empty rather than null. Decimal fields start at 0, and
        // DateTime fields start at DateTime.MinValue.
        string m连锁门店 = string.Empty;
        string m客户编号 = string.Empty;
        string m客户名称 = string.Empty;
        string m客户类型 = string.Empty;
        string m客户分组 = string.Empty;
        string m销售负责 = string.Empty;
        string m结算单号 = string.Empty;
        string m应收方式 = string.Empty;
        decimal m应收金额 = default(decimal);
        // m应收账龄 is a DateTime, not a count of days, even though it sits among the amount fields.
        DateTime m应收账龄 = default(DateTime);
        decimal m已销账金额 = default(decimal);
        decimal m未销账金额 = default(decimal);
        string m信誉账期 = string.Empty;
        string m共享 = string.Empty;
        string m电话 = string.Empty;
        string m价值 = string.Empty;
        string m地址 = string.Empty;
        #endregion
        #region "公开属性" 
        // The shop column carries a version-hide attribute and a translate attribute that names a
        // model type by a string. A rename of Wellario.EMS.Models.GSS.Shop is not caught by the
        // compiler here.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Version(VersionString = @"V-*"),EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.GSS.Shop"),EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 客户编号 { get { return this.m客户编号; } }
        // The customer name is tied to the ZZZ_Secret_Customer purview string.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Customer"),EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return this.m客户名称; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户类型 { get { return this.m客户类型; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.CRM.CustomerGroupSpec"),EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户分组 { get { return this.m客户分组; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责 { get { return this.m销售负责; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 结算单号 { get { return this.m结算单号; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 应收方式 { get { return this.m应收方式; } }
        // This is the one column in this view that carries both the GridFooter compute attribute
        // and the Finance purview. 已销账金额 and 未销账金额 below carry neither.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Compute(PurviewStrings = @"ZZZ_Secret_GridFooter"),EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Finance"),EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 应收金额 { get { return this.m应收金额; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已销账金额 { get { return this.m已销账金额; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未销账金额 { get { return this.m未销账金额; } }
        // 应收账龄 is declared after 未销账金额, but the 提醒 band lists it straight after 应收金额. Band order
        // comes from the attribute array, not from declaration order.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 应收账龄 { get { return this.m应收账龄; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 信誉账期 { get { return this.m信誉账期; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 共享 { get { return this.m共享; } }
        // The phone and address columns each carry their own purview string, separate from the one
        // on the customer name.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_CustomerPhone"),EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 电话 { get { return this.m电话; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.BDC.EnumItem"),EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值 { get { return this.m价值; } }
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_CustomerAddress"),EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 地址 { get { return this.m地址; } }
        #endregion
    }
    #endregion
}
