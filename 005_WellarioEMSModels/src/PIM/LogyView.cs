/*
 * Read-only row model for the PIM_LogyView table, extending EMSModelViewWithId. It uses the same
 * key, descending 登记时间 sort, paging, no-lock query and nineteen Colour-to-background rules as
 * InformView. Beyond those, it adds two Boolean columns, 共享 and 有效沟通, plus customer and staff
 * columns. Some of these carry extra hide rules: one keyed to a purview string, others keyed to
 * version lists. Every property is a getter over a private field initialized to String.Empty or
 * false. CustomerCode is exposed but hidden, while mChargeUserCode, mParticipateUserCodes and
 * mDescription are private fields with no property.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 日志记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_LogyView", TableDescription = "日志记录", QueryNoLock = true)]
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
    public class LogyView : EMSModelViewWithId
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public String 连锁门店 { get { return m连锁门店; } }
        // 连锁门店 has the same "V-*" version hide rule and Shop translate attribute as in InformView,
        // so the two views stay consistent.
        private String m连锁门店 = String.Empty;

        /// <summary>
        /// 共享
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Boolean 共享 { get { return m共享; } }
        // 共享 is a Boolean that defaults to false, so a row that is never filled reads as not
        // shared.
        private Boolean m共享 = false;

        /// <summary>
        /// 登记人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 登记人员 { get { return m登记人员; } }
        // Here 登记人员 comes before 登记时间, which is the reverse of InformView. The declaration order
        // may affect column order, so check before reordering.
        private String m登记人员 = String.Empty;

        /// <summary>
        /// 登记时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 登记时间 { get { return m登记时间; } }
        // The class-level OrderByString names this column for its descending sort, so its name
        // must stay in step with that string.
        private String m登记时间 = String.Empty;

        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 特征标签 { get { return m特征标签; } }
        private String m特征标签 = String.Empty;

        /// <summary>
        /// 日志标题
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public String 日志标题 { get { return m日志标题; } }
        // 日志标题 is set to 180 wide, narrower than the 250 that InformView uses for its subject
        // column.
        private String m日志标题 = String.Empty;

        /// <summary>
        /// 相关客户
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 相关客户 { get { return m相关客户; } }
        // 相关客户 carries a purview hide rule with the string "ZZZ_Secret_Customer". It is the only
        // column in this view with a purview-based rule; the others use version or plain hide
        // attributes.
        private String m相关客户 = String.Empty;

        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 联络人员 { get { return m联络人员; } }
        private String m联络人员 = String.Empty;

        /// <summary>
        /// 有效沟通
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Boolean 有效沟通 { get { return m有效沟通; } }
        // 有效沟通 is a Boolean that defaults to false, like 共享.
        private Boolean m有效沟通 = false;

        /// <summary>
        /// 客户销售负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public String 客户销售负责 { get { return m客户销售负责; } }
        // 客户销售负责 is hidden for a semicolon-separated list of six version entries. That list must
        // match the Mission4RALROTOView copy if the two views are meant to behave alike.
        private String m客户销售负责 = String.Empty;

        /// <summary>
        /// 客户服务负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        public String 客户服务负责 { get { return m客户服务负责; } }
        // 客户服务负责 has a five-entry version list. It is the same as the 客户销售负责 list without "3-5",
        // so the two columns are hidden under different sets of versions.
        private String m客户服务负责 = String.Empty;

        /// <summary>
        /// 参与人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 参与人员 { get { return m参与人员; } }
        private String m参与人员 = String.Empty;

        /// <summary>
        /// 回复内容
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public String 回复内容 { get { return m回复内容; } }
        // 回复内容 is set to 300 wide, the widest column here.
        private String m回复内容 = String.Empty;

        /// <summary>
        /// 最后回复时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 最后回复时间 { get { return m最后回复时间; } }
        // 最后回复时间 is a String, like 登记时间, with the same 130 width.
        private String m最后回复时间 = String.Empty;

        /// <summary>
        /// Colour
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String Colour { get { return mColour; } }
        // Colour drives the nineteen background rules declared on the class. Any value outside
        // those names, including the empty default, matches no rule. The private mChargeUserCode,
        // mParticipateUserCodes and mDescription fields below have no property or
        // ModelPropertyData attribute.
        private String mColour = string.Empty;

        /// <summary>
        /// ChargeUserCode
        /// </summary>
        private String mChargeUserCode = String.Empty;

        /// <summary>
        /// ParticipateUserCodes
        /// </summary>
        private String mParticipateUserCodes = String.Empty;

        /// <summary>
        /// Description
        /// </summary>
        private String mDescription = String.Empty;

        /// <summary>
        /// CustomerCode
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String CustomerCode { get { return mCustomerCode; } }
        // CustomerCode is marked hidden and has only a getter here, whereas Mission4RALROTOView
        // gives the same property a setter.
        private String mCustomerCode = String.Empty;
    }
}
