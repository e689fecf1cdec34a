/*
 * Read-only row model for the PIM_InformView table in the Wellario.EMS.Models data app, extending
 * EMSModelViewWithId with string columns such as 连锁门店, 登记时间, 通知主题 and 有效期至. The class attributes
 * make Id the key, sort rows by 登记时间 descending with paging enabled, and query without locks. They
 * also pair each of nineteen Colour names with the background color of the same name. Every public
 * property only returns its private field, and nothing in this class writes a field after its
 * initializer, so each value starts as String.Empty until it is filled from elsewhere.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 通知记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_InformView", TableDescription = "通知记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkRed'", ColorName = "DarkRed")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'MidnightBlue'", ColorName = "MidnightBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkGreen'", ColorName = "DarkGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkOrange'", ColorName = "DarkOrange")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Sienna'", ColorName = "Sienna")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Red'", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'RoyalBlue'", ColorName = "RoyalBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'ForestGreen'", ColorName = "ForestGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Goldenrod'", ColorName = "Goldenrod")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Indigo'", ColorName = "Indigo")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'Chocolate'", ColorName = "Chocolate")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DodgerBlue'", ColorName = "DodgerBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'OliveDrab'", ColorName = "OliveDrab")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'SandyBrown'", ColorName = "SandyBrown")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DarkViolet'", ColorName = "DarkViolet")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'LightCoral'", ColorName = "LightCoral")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'DeepSkyBlue'", ColorName = "DeepSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'YellowGreen'", ColorName = "YellowGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[Colour] = 'BurlyWood'", ColorName = "BurlyWood")]
    public class InformView : EMSModelViewWithId
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public String 连锁门店 { get { return m连锁门店; } }
        // 连锁门店 has two rules: a version hide rule with the pattern "V-*", and a translate
        // attribute naming the Wellario.EMS.Models.GSS.Shop type. The field starts as
        // String.Empty, not null, so reading it before it is filled gives an empty string.
        private String m连锁门店 = String.Empty;

        /// <summary>
        /// 登记时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 登记时间 { get { return m登记时间; } }
        // The class-level OrderByString refers to this column by its name, so renaming 登记时间 means
        // changing that sort string too. The value is held as a String, not a DateTime.
        private String m登记时间 = String.Empty;

        /// <summary>
        /// 登记人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 登记人员 { get { return m登记人员; } }
        // Each column sets its own ColumnManulSetAutoWidth, for example 65 here and 250 for 通知主题.
        // Changing one number affects only that column's setting.
        private String m登记人员 = String.Empty;

        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 特征标签 { get { return m特征标签; } }
        private String m特征标签 = String.Empty;

        /// <summary>
        /// 通知主题
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 通知主题 { get { return m通知主题; } }
        // 通知主题 has the widest setting in this view, at 250.
        private String m通知主题 = String.Empty;

        /// <summary>
        /// 有效期至
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 有效期至 { get { return m有效期至; } }
        // 有效期至 is kept as a String like the other time columns, so no date parsing or validation
        // happens in this class.
        private String m有效期至 = String.Empty;

        /// <summary>
        /// Colour
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String Colour { get { return mColour; } }
        // Colour is the value that all nineteen class-level conditions test. A row whose Colour is
        // "DarkRed" matches the first rule. An empty value, or any name outside the list such as
        // "Blue", matches none of them. The column is marked hidden. The mChargeUserCode and
        // mDescription fields below have no property and no ModelPropertyData attribute.
        private String mColour = string.Empty;

        /// <summary>
        /// ChargeUserCode
        /// </summary>
        private String mChargeUserCode = String.Empty;

        /// <summary>
        /// Description
        /// </summary>
        private String mDescription = String.Empty;
    }
}
