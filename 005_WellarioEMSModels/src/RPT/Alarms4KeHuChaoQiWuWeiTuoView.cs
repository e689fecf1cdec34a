/*
 * Holds one row of the alarm report for customers who have gone past a period without a new order.
 * The row joins the last order date and its day counts with overall statistics. Every property is
 * read-only and returns its private field. The class never writes those fields itself. The class
 * attributes set the table name, use 客户编号 as the key, and spread the 16 columns over four bands.
 * The property attributes control column width and any hiding, translation or footer totals.
 */
namespace Wellario.EMS.Models.RPT
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;
    #region  .
    /// <summary>
    /// The four bands are ordered 0 to 3 and together list each of the 16 properties once, by its
    /// exact name. OrderByString is empty, AllColumnsSortable is false, and IsExecuteBySP is true.
    /// </summary>
    [global::System.Serializable()]
    
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Alarms4KeHuChaoQiWuWeiTuoView", TableDescription = "客户超期无委托的提醒表"),EMSModelViewTable(KeyColumnName = @"客户编号", OrderByString = @"", AllColumnsSortable = false, IsExecuteBySP = true),EMSModelViewTableBand(BandDisplayOrder = 0, BandName = @"基础", BandColumns = new string[] {@"连锁门店", @"客户编号", @"客户名称", @"客户类型", @"客户分组", @"销售负责"}),EMSModelViewTableBand(BandDisplayOrder = 1, BandName = @"提醒", BandColumns = new string[] {@"最后委托", @"无委托天数", @"无委托提醒"}),EMSModelViewTableBand(BandDisplayOrder = 2, BandName = @"统计", BandColumns = new string[] {@"最后沟通", @"累计下单", @"累计实收"}),EMSModelViewTableBand(BandDisplayOrder = 3, BandName = @"其他", BandColumns = new string[] {@"共享", @"电话", @"价值", @"地址"})]
    
    public class Alarms4KeHuChaoQiWuWeiTuoView : EMSModelView
    {
        #region "私有字段" 
        // Strings start empty rather than null. Ints and decimals start at 0, and the two DateTime
        // fields start at DateTime.MinValue.
        string m连锁门店 = string.Empty;
        string m客户编号 = string.Empty;
        string m客户名称 = string.Empty;
        string m客户类型 = string.Empty;
        string m客户分组 = string.Empty;
        string m销售负责 = string.Empty;
        DateTime m最后委托 = default(DateTime);
        // 无委托天数 and 无委托提醒 are both plain ints. Neither property carries a purview or compute
        // attribute.
        int m无委托天数 = default(int);
        int m无委托提醒 = default(int);
        DateTime m最后沟通 = default(DateTime);
        int m累计下单 = default(int);
        decimal m累计实收 = default(decimal);
        string m共享 = string.Empty;
        string m电话 = string.Empty;
        string m价值 = string.Empty;
        string m地址 = string.Empty;
        #endregion
        #region "公开属性" 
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
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责 { get { return this.m销售负责; } }
        // 最后委托 is a DateTime column given width 160, wider than the other date column, 最后沟通, at
        // 130.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public DateTime 最后委托 { get { return this.m最后委托; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 无委托天数 { get { return this.m无委托天数; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 无委托提醒 { get { return this.m无委托提醒; } }
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 最后沟通 { get { return this.m最后沟通; } }
        // 累计下单 is an int count with no purview attribute, so it is not tied to the Finance purview
        // string the way 累计实收 is.
        [ModelPropertyDataAttribute,EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 累计下单 { get { return this.m累计下单; } }
        // 累计实收 is the one column in this view with the GridFooter compute attribute and the
        // Finance purview.
        [ModelPropertyDataAttribute, EMSModelViewColumn2Compute(PurviewStrings = @"ZZZ_Secret_GridFooter"),EMSModelViewColumn2Hidden4Purview(PurviewString = @"ZZZ_Secret_Finance"),EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 累计实收 { get { return this.m累计实收; } }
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
