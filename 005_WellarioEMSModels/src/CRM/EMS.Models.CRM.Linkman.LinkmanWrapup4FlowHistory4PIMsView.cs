/*
 * Row model for CRM_LinkmanWrapup4FlowHistory4PIMsView, keyed by Id, ordered by Sys4CreateTime
 * descending and paged 50 at a time. Each row carries a Colour value and a 类型 value that the
 * class-level format conditions test. Every one of the ten properties has both a getter and a
 * setter, so an instance can be filled or changed column by column after construction. Two
 * properties, PIMType and Colour, are marked EMSModelViewColumn2Hidden and set no width.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia;
using Dalsalia.Data;

namespace Wellario.EMS.Models.CRM
{
    // Each EMSModelViewTable4FormatCondition4BackColor pairs an expression comparing [Colour] to
    // one literal name with a ColorName of that same name, giving nineteen pairs in all. A Colour
    // value not in this list matches none of them. Adding a colour means adding a pair whose
    // Expression literal and ColorName agree. The final attribute, which tests [类型] = '日程' for a
    // strong font, is separate from the colour conditions.
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapup4FlowHistory4PIMsView", TableDescription = "联络人员沟通记录")]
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
    public class LinkmanWrapup4FlowHistory4PIMsView : EMSModelViewWithId
    {
        private string mPIMType = string.Empty;
        private string m类型 = string.Empty;
        private string m所属员工 = string.Empty;
        // 登记时间 is held as a string rather than a DateTime, so the 130-wide column carries whatever
        // text the view supplies. The view's ordering comes from Sys4CreateTime, not from this
        // field.
        private string m登记时间 = string.Empty;
        private string m标签 = string.Empty;
        private string m主题 = string.Empty;
        private string m客户 = string.Empty;
        private string m联络人员 = string.Empty;
        private string m参与人员 = string.Empty;
        // For any of the background conditions to match, mColour must hold one of the names
        // spelled exactly as they appear in the class attributes.
        private string mColour = string.Empty;
        public LinkmanWrapup4FlowHistory4PIMsView()
            : base()
        {
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string PIMType
        {
            get
            {
                return this.mPIMType;
            }
            // Every setter in this class assigns value unchanged, so assigning null stores null
            // and the string.Empty default no longer holds.
            set
            {
                this.mPIMType = value;
            }
        }
        // 类型 is the column that the strong-font condition compares with '日程'.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        {
            get
            {
                return this.m类型;
            }
            set
            {
                this.m类型 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 所属员工
        {
            get
            {
                return this.m所属员工;
            }
            set
            {
                this.m所属员工 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间
        {
            get
            {
                return this.m登记时间;
            }
            set
            {
                this.m登记时间 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 标签
        {
            get
            {
                return this.m标签;
            }
            set
            {
                this.m标签 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 主题
        {
            get
            {
                return this.m主题;
            }
            set
            {
                this.m主题 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 客户
        {
            get
            {
                return this.m客户;
            }
            set
            {
                this.m客户 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联络人员
        {
            get
            {
                return this.m联络人员;
            }
            set
            {
                this.m联络人员 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 参与人员
        {
            get
            {
                return this.m参与人员;
            }
            set
            {
                this.m参与人员 = value;
            }
        }
        // Colour is the field named in every [Colour] expression on the class. Renaming this
        // property would leave those nineteen expressions pointing at a column that no longer
        // exists.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Colour
        {
            get
            {
                return this.mColour;
            }
            set
            {
                this.mColour = value;
            }
        }
    }
}
