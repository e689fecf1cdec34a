/*
 * Row model for CRM_CustomerWrapup4FlowHistory4PIMsView, keyed by Id, ordered by Sys4CreateTime
 * descending and paged 50 rows at a time. Unlike the other CustomerWrapup4FlowHistory views, it
 * derives from EMSModelViewWithId and declares no Id member itself, and every property has a
 * setter. Row colouring is driven by the hidden Colour column rather than by amounts or audit
 * state. PIMType and Colour carry EMSModelViewColumn2Hidden and no width.
 */
using System;
using Wellario.EMS.Models;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4PIMsView", TableDescription = "客户沟通记录")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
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
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[类型] = '日程'")]
    [Serializable()]
    public class CustomerWrapup4FlowHistory4PIMsView : EMSModelViewWithId
    {
        public CustomerWrapup4FlowHistory4PIMsView()
            : base()
        { }

        // mPIMType, like mColour, backs a column tagged hidden that is still marked
        // ModelPropertyData.
        string mPIMType = string.Empty;
        String m类型 = string.Empty;
        String m所属员工 = string.Empty;
        // 登记时间 is stored as a string rather than a DateTime, and this class does no date
        // conversion on it.
        String m登记时间 = string.Empty;
        String m标签 = string.Empty;
        String m主题 = string.Empty;
        String m联络人员 = string.Empty;
        String m参与人员 = string.Empty;
        String mColour = string.Empty;

        [ModelPropertyData, EMSModelViewColumn2Hidden]
        public String PIMType { get { return mPIMType; } set { mPIMType = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 类型 { get { return m类型; } set { m类型 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 所属员工 { get { return m所属员工; } set { m所属员工 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 登记时间 { get { return m登记时间; } set { m登记时间 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 标签 { get { return m标签; } set { m标签 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public String 主题 { get { return m主题; } set { m主题 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 联络人员 { get { return m联络人员; } set { m联络人员 = value; } }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 参与人员 { get { return m参与人员; } set { m参与人员 = value; } }

        // Colour must hold one of the exact names in the class's background rules to have an
        // effect. For example, 'Red' matches the Red rule, while an empty string matches none.
        [ModelPropertyData, EMSModelViewColumn2Hidden]
        public String Colour { get { return mColour; } set { mColour = value; } }
    }
}
