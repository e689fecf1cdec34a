/*
 * Holds one row of the alarm report for customers whose stored-value balance has run low. The row
 * joins the balance and its alarm level with recharge statistics and card details. The basic band
 * has no sales-owner column, and the class has no field for one. The properties from 储值余额 through
 * 挂失 all have public setters that write the field with no check. The four descriptive columns at
 * the end are read-only. The class attributes use 客户编号 as the key and spread the 20 columns over
 * five bands.
 */
namespace Wellario.EMS.Models.RPT
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;
    #region  .
    /// <summary>
    /// The five bands, ordered 0 to 4, list each of the 20 properties once, by its exact name. A
    /// renamed property has to be changed in these arrays as well. IsExecuteBySP is true, and
    /// AllColumnsSortable is false.
    /// </summary>
    [global::System.Serializable()]
    
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4KeHuChuZhiYuEDiQueView", TableDescription = "客户储值余额低缺提醒表"),EMSModelViewTable(KeyColumnName = @"客户编号", OrderByString = @"", AllColumnsSortable = false, IsExecuteBySP = true),EMSModelViewTableBand(BandDisplayOrder = 0, BandName = @"基础", BandColumns = new string[] {@"连锁门店", @"客户编号", @"客户名称", @"客户类型", @"客户分组"}),EMSModelViewTableBand(BandDisplayOrder = 1, BandName = @"提醒", BandColumns = new string[] {@"储值余额", @"低缺报警"}),EMSModelViewTableBand(BandDisplayOrder = 2, BandName = @"统计", BandColumns = new string[] {@"储值次数", @"累计储值", @"累计赠送", @"最后储值"}),EMSModelViewTableBand(BandDisplayOrder = 3, BandName = @"卡片", BandColumns = new string[] {@"卡片序号", @"主卡序号", @"持卡人员", @"锁定", @"挂失"}),EMSModelViewTableBand(BandDisplayOrder = 4, BandName = @"其他", BandColumns = new string[] {@"共享", @"电话", @"价值", @"地址"})]
    
    public class Alarms4KeHuChuZhiYuEDiQueView : EMSModelView
    {
        #region "私有字段" 
        // Strings start empty rather than null, so a row that is never filled shows blank text
        // instead of throwing on string operations.
        string m连锁门店 = string.Empty;
        string m客户编号 = string.Empty;
        string m客户名称 = string.Empty;
        string m客户类型 = string.Empty;
        string m客户分组 = string.Empty;
        // Decimals and the int start at 0. m最后储值 starts at DateTime.MinValue, so an unset
        // last-recharge date cannot be told apart from that value.
        decimal m储值余额 = default(decimal);
        decimal m低缺报警 = default(decimal);
        int m储值次数 = default(int);
        decimal m累计储值 = default(decimal);
        decimal m累计赠送 = default(decimal);
        DateTime m最后储值 = default(DateTime);
        string m卡片序号 = string.Empty;
        string m主卡序号 = string.Empty;
        string m持卡人员 = string.Empty;
        // m锁定 and m挂失 default to false, so an unset card reads as neither locked nor reported
        // lost.
        bool m锁定 = default(bool);
        bool m挂失 = default(bool);
        string m共享 = string.Empty;
        string m电话 = string.Empty;
        string m价值 = string.Empty;
        string m地址 = string.Empty;
        #endregion
        #region "公开属性" 
        // The shop column carries a version-hide attribute with a single entry, and it names its
        // translate type by a string.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Version(VersionString = @"V-*"),EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.GSS.Shop"),EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 客户编号 { get { return this.m客户编号; } }
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Customer"),EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return this.m客户名称; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户类型 { get { return this.m客户类型; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.CRM.CustomerGroupSpec"),EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 客户分组 { get { return this.m客户分组; } }
        // 储值余额 and 低缺报警 both carry the GridFooter compute attribute and the Finance purview. The
        // setters accept any decimal, and nothing in the class compares the balance with the alarm
        // level.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Compute(PurviewStrings = @"ZZZ_Secret_GridFooter"),EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Finance"),EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 储值余额 { get { return this.m储值余额; } set { this.m储值余额 = value; } }
        [ModelPropertyDataAttribute, EMSModelViewColumn2Compute(PurviewStrings = @"ZZZ_Secret_GridFooter"),EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Finance"),EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 低缺报警 { get { return this.m低缺报警; } set { this.m低缺报警 = value; } }
        // 储值次数 is an int count and is not tied to the Finance purview, unlike the recharge amounts
        // next to it.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 储值次数 { get { return this.m储值次数; } set { this.m储值次数 = value; } }
        // 累计储值 and 累计赠送 carry the same compute and Finance purview pair as the two balance
        // columns. That makes four columns in this view with it.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Compute(PurviewStrings = @"ZZZ_Secret_GridFooter"),EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Finance"),EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 累计储值 { get { return this.m累计储值; } set { this.m累计储值 = value; } }
        [ModelPropertyDataAttribute, EMSModelViewColumn2Compute(PurviewStrings = @"ZZZ_Secret_GridFooter"),EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Finance"),EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 累计赠送 { get { return this.m累计赠送; } set { this.m累计赠送 = value; } }
        // 最后储值 is a settable DateTime. Assigning default(DateTime) puts it back to its initial
        // value.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public DateTime 最后储值 { get { return this.m最后储值; } set { this.m最后储值 = value; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 卡片序号 { get { return this.m卡片序号; } set { this.m卡片序号 = value; } }
        // 主卡序号 carries a version-hide string with two semicolon-separated entries, where 连锁门店
        // carries one. That makes it the other column here with a version rule.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Hidden4Version(VersionString = @"5-*;V-*"),EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 主卡序号 { get { return this.m主卡序号; } set { this.m主卡序号 = value; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 持卡人员 { get { return this.m持卡人员; } set { this.m持卡人员 = value; } }
        // 锁定 and 挂失 are bools with a narrow width of 60 and no purview attribute.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 锁定 { get { return this.m锁定; } set { this.m锁定 = value; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 挂失 { get { return this.m挂失; } set { this.m挂失 = value; } }
        // The last four columns have no setter, so only their initializers and whatever fills the
        // fields from outside decide their values.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 共享 { get { return this.m共享; } }
        // The phone and address columns each carry their own purview string.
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
