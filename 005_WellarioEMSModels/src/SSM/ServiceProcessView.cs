/*
 * Maps rows of the SSM_ServiceProcessView source into a read-only grid model keyed by Code,
 * ordered by 登记时间 descending, with paging enabled. Nineteen display properties are grouped into
 * three bands, and a hidden Code column and a Colour column sit beside them. Colour drives row
 * shading: nineteen back-color rules each compare [Colour] to one color name and paint the row in
 * that same color. Several columns carry translate, purview or version attributes that link their
 * display to other model types or access strings.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SSM
{
    // Band column names must match property names exactly. The three bands hold 12, 5 and 2
    // columns, which covers all nineteen display properties, and they list 无沟通天数 before 无有效沟通
    // although the properties are declared the other way round.
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SSM_ServiceProcessView", TableDescription = "服务过程记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "登记时间 DESC", IsEnablePaging = true)]
    //band
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "连锁门店", "客户编号", "服务客户", "客户分组", "联系人员", "联系电话", "负责人员", "项目负责", "服务状态", "服务主题", "服务价值", "预计结束" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "阶段信息", BandColumns = new string[] { "当前阶段", "阶段停留", "无沟通天数", "无有效沟通", "阶段备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多信息", BandColumns = new string[] { "服务起源", "登记时间" })]
    //BackColor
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

    public class ServiceProcessView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {

        #region MemberVirables

        // Every field starts at a neutral default: empty strings, zero for the three int counters,
        // and DateTime.MinValue for 登记时间.
        private string m连锁门店 = string.Empty;
        private string m客户编号 = string.Empty;
        private string m服务客户 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m联系人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m负责人员 = string.Empty;
        private string m项目负责 = string.Empty;
        private string m服务状态 = string.Empty;
        private string m服务主题 = string.Empty;
        private string m服务价值 = string.Empty;
        private string m预计结束 = string.Empty;
        private string m当前阶段 = string.Empty;
        private int m阶段停留 = 0;
        private int m无有效沟通 = 0;
        private int m无沟通天数 = 0;
        private string m阶段备注 = string.Empty;
        private string m服务起源 = string.Empty;
        private DateTime m登记时间 = new DateTime();
        private string mCode = string.Empty;
        // Colour holds a color name, and a row is shaded only when the value equals one of the
        // nineteen names in the class attributes. For example, 'Red' gives a Red back color, while
        // the empty default or any unlisted name matches no rule.
        private string mColour = string.Empty;

        #endregion

        #region Properties

        // Besides its width, 连锁门店 carries a translate attribute naming the Shop model type and a
        // version-based hide attribute with VersionString "V-*".
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.GSS.Shop")]
        [ModelPropertyDataAttribute()]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        // 客户编号 is the only display column here with ColumnShowInDefault = false.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        [ModelPropertyDataAttribute()]
        public string 客户编号
        {
            get
            {
                return this.m客户编号;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [ModelPropertyDataAttribute()]
        public string 服务客户
        {
            get
            {
                return this.m服务客户;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [ModelPropertyDataAttribute()]
        public string 客户分组
        {
            get
            {
                return this.m客户分组;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        [ModelPropertyDataAttribute()]
        public string 联系人员
        {
            get
            {
                return this.m联系人员;
            }
        }

        // 联系电话 is the only column here with EMSModelViewColumn2Hidden4Purview and a purview
        // string.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [ModelPropertyDataAttribute()]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }

        // 负责人员 and 项目负责 are separate string columns with the same width of 65, and both sit in the
        // first band.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [ModelPropertyDataAttribute()]
        public string 负责人员
        {
            get
            {
                return this.m负责人员;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [ModelPropertyDataAttribute()]
        public string 项目负责
        {
            get
            {
                return this.m项目负责;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyDataAttribute()]
        public string 服务状态
        {
            get
            {
                return this.m服务状态;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [ModelPropertyDataAttribute()]
        public string 服务主题
        {
            get
            {
                return this.m服务主题;
            }
        }

        // 服务价值 is the only column with EMSModelViewColumn2Compute, which has its own purview
        // string, even though its backing field is a string.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [ModelPropertyDataAttribute()]
        public string 服务价值
        {
            get
            {
                return this.m服务价值;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [ModelPropertyDataAttribute()]
        public string 预计结束
        {
            get
            {
                return this.m预计结束;
            }
        }

        // Like 客户分组 and 连锁门店, 当前阶段 and 服务起源 name a model type in EMSModelViewColumn2Translate, and
        // each of these four columns names a different type.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [ModelPropertyDataAttribute()]
        public string 当前阶段
        {
            get
            {
                return this.m当前阶段;
            }
        }

        // 阶段停留, 无有效沟通 and 无沟通天数 are the only int columns, and all three are grouped in the second
        // band.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [ModelPropertyDataAttribute()]
        public int 阶段停留
        {
            get
            {
                return this.m阶段停留;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [ModelPropertyDataAttribute()]
        public int 无有效沟通
        {
            get
            {
                return this.m无有效沟通;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [ModelPropertyDataAttribute()]
        public int 无沟通天数
        {
            get
            {
                return this.m无沟通天数;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [ModelPropertyDataAttribute()]
        public string 阶段备注
        {
            get
            {
                return this.m阶段备注;
            }
        }

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [ModelPropertyDataAttribute()]
        public string 服务起源
        {
            get
            {
                return this.m服务起源;
            }
        }

        // 登记时间 is the class-level sort key in descending order, so the latest entries are listed
        // first.
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        [ModelPropertyDataAttribute()]
        public DateTime 登记时间
        {
            get
            {
                return this.m登记时间;
            }
        }

        // Code is the key column named in the class attribute, but it is hidden from the grid.
        [EMSModelViewColumn2Hidden()]
        [ModelPropertyDataAttribute()]
        public string Code
        {
            get
            {
                return this.mCode;
            }
        }

        // Colour has only the data attribute and no column attribute, unlike every other property
        // here.
        [ModelPropertyDataAttribute()]
        public string Colour
        {
            get
            {
                return this.mColour;
            }
        }

        #endregion
        // Chains to the base and leaves every field at its declared default.
        public ServiceProcessView()
            : base()
        {
        }
    }
}
