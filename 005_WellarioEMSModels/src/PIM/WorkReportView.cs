/*
 * Describes a read-only, paged grid of work reports keyed by Id and sorted by 登记时间 with the newest
 * first. Visible columns are getter-only string properties with preset widths, and hidden columns
 * carry each row's colour and user codes. Each of the 19 class-level format conditions compares
 * the hidden Colour column with one color name and uses that same name as the back color. Colour
 * therefore drives row shading without being shown itself.
 */
using System;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.PIM;

namespace Wellario.EMS.Models.PIM
{
    /// <summary>
    /// 工作记录模型
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PIM_WorkReportView", TableDescription = "报告记录", QueryNoLock = true)]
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

    public class WorkReportView: EMSModelViewWithId
    {
        // Besides its width of 120, this column carries a hide rule for the version string V-* and
        // a translate rule naming the Wellario.EMS.Models.GSS.Shop type.
        private string m连锁门店 = string.Empty;
		[ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 
        { 
            get { return m连锁门店; } 
        }

        // The time columns here are typed as string, unlike the DateTime columns of the
        // recent-chat view. 登记时间 and 最后回复时间 therefore reach the caller as text, in whatever format
        // the source supplies.
        private string m登记时间 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间 
        { 
            get { return m登记时间; } 
        }

        private string m登记人员 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记人员 
        { 
            get { return m登记人员; } 
        }

        private string m接受人员 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 接受人员 
        { 
            get { return m接受人员; } 
        }

        private string m特征标签 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签 
        { 
            get { return m特征标签; } 
        }

        private string m报告主题 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 报告主题 
        { 
            get { return m报告主题; } 
        }

        private string m报告内容 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 报告内容 
        { 
            get { return m报告内容; } 
        }

        // At 300, this column is the widest in the grid, twice the width of 报告内容.
        private string m回复内容 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 回复内容 
        { 
            get { return m回复内容; } 
        }

        private string m最后回复时间 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 最后回复时间 
        { 
            get { return m最后回复时间; } 
        }
        
		// Matched exactly against the color names in the class attributes. A value of 'Red'
		// selects the Red condition, while 'Teal', which no condition names, leaves the row
		// without any back-color rule.
		private string mColour = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string Colour 
        { 
            get { return mColour; } 
        }

		// Hidden string code column. Along with ChargeUserCode, it is carried on each row without
		// being shown.
		private string mRecieveUserCode = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string RecieveUserCode 
        { 
            get { return mRecieveUserCode; } 
        }

		private string mDescription = string.Empty;

		private string mChargeUserCode = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public string ChargeUserCode 
        { 
            get { return mChargeUserCode; } 
        }

		/// <summary>
        /// 构造函数
        /// </summary>
        public WorkReportView():
            base()
        {
        }
    }
}
