/*
 * Read-only row model for a paged grid over the GSS_RoleCenter4KFView table; its rows are read
 * with no lock and sorted newest first by 登记时间. Class attributes give Code as the key column,
 * group sixteen visible columns into three bands (nine, five and two columns), and add nineteen
 * back-color rules that match the hidden Colour value. Each of the twenty properties only returns
 * a private field, and none has a setter. So each value stays at its field default unless
 * something writes the private fields directly, for example serialization, which the Serializable
 * attribute allows.
 */
using System;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    ///     Model: 客服业务中心
    /// </summary>
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
       , TableName = "GSS_RoleCenter4KFView"
       , TableDescription = "客服业务中心"
       , QueryNoLock = true
      )]
    [EMSModelViewTable(
                    KeyColumnName = "Code"
                  , OrderByString = "登记时间 DESC"
                  , IsEnablePaging = true
               )]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "连锁门店", "服务客户", "联系人员", "负责人员", "项目负责", "服务状态", "服务主题", "服务价值", "预计结束" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "阶段信息", BandColumns = new string[] { "当前阶段", "阶段停留", "无沟通天数", "无有效沟通", "阶段备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "其他信息", BandColumns = new string[] { "服务起源", "登记时间" })]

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

    [Serializable()]
    public class RoleCenter4KFView : EMSModelViewWithId
    {
        #region 声明字段变量实例

        // 连锁门店
        private string m连锁门店 = string.Empty;
        // 服务客户
        private string m服务客户 = string.Empty;
        // 联系人员
        private string m联系人员 = string.Empty;
        // 负责人员
        private string m负责人员 = string.Empty;
        // 项目负责
        private string m项目负责 = string.Empty;
        // 服务状态
        private string m服务状态 = string.Empty;
        // 服务主题
        private string m服务主题 = string.Empty;
        // 服务价值
        private decimal m服务价值 = 0.00m;
        // 预计结束
        private string m预计结束 = string.Empty;
        // 当前阶段
        private string m当前阶段 = string.Empty;
        // 阶段停留
        private int m阶段停留 = 0;
        // 无沟通天数
        private int m无沟通天数 = 0;
        // 无有效沟通
        private int m无有效沟通 = 0;
        // 阶段备注
        private string m阶段备注 = string.Empty;
        // 服务起源
        private string m服务起源 = string.Empty;
        // 登记时间
        private DateTime m登记时间 = DateTime.MinValue;
        // 主键代码
        private string mCode = string.Empty;
        // 颜色
        private string mColour = string.Empty;
        // 客户代码
        private string mCustomerCode = string.Empty;
        // 联系人员标识
        private string mLinkmanId = string.Empty;

        #endregion

        #region 构造函数

        // The parameterless constructor only chains to the base class, so a new instance holds the
        // field defaults: empty strings, zero numbers and DateTime.MinValue.
        public RoleCenter4KFView() : base()
        {
        }

        #endregion

        #region 设置属性值

        /// <summary>
        ///     连锁门店
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Besides its 120 width, this column is marked for translation against the GSS Shop
            // model type and has a hiding rule tied to the version pattern "V-*", so whether it
            // shows can depend on the running version.
            get { return this.m连锁门店; }
        }

        /// <summary>
        ///     服务客户
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 服务客户
        {
            // At 200 this is the widest of the column widths set here, ahead of 180 for the
            // service subject.
            get { return this.m服务客户; }
        }

        /// <summary>
        ///     联系人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 联系人员
        {
            // The first band lists this column third, after the shop and customer columns, in the
            // same order as the fields are declared.
            get { return this.m联系人员; }
        }

        /// <summary>
        ///     负责人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 负责人员
        {
            // Both this column and the next are given width 65.
            get { return this.m负责人员; }
        }

        /// <summary>
        ///     项目负责
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 项目负责
        {
            // This column has a plain width setting only, with no translation or footer rule.
            get { return this.m项目负责; }
        }

        /// <summary>
        ///     服务状态
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务状态
        {
            // The stored status text is shown as is, because this column carries no translation
            // attribute.
            get { return this.m服务状态; }
        }

        /// <summary>
        ///     服务主题
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 服务主题
        {
            // The 180 width here is second only to the customer column.
            get { return this.m服务主题; }
        }

        /// <summary>
        ///     服务价值
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 服务价值
        {
            // This is the only decimal column, with a default of 0.00m. Its footer compute gives
            // no ComputeSytle, unlike the three AVG columns below. It is tied to the same purview
            // string ZZZ_Secret_GridFooter.
            get { return this.m服务价值; }
        }

        /// <summary>
        ///     预计结束
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 预计结束
        {
            // Although it sits beside date-like values, this is a string and not a DateTime, so it
            // is exposed as text.
            get { return this.m预计结束; }
        }

        /// <summary>
        ///     当前阶段
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 当前阶段
        {
            // This column opens the second band and is marked for translation against the BDC
            // BilayerSub model type rather than Shop or EnumItem.
            get { return this.m当前阶段; }
        }

        /// <summary>
        ///     阶段停留
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 阶段停留
        {
            // The footer shows the average of this integer column (ComputeSytle AVG) under the
            // ZZZ_Secret_GridFooter purview. For example, rows of 2, 4 and 9 give a footer of 5.
            get { return this.m阶段停留; }
        }

        /// <summary>
        ///     无沟通天数
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 无沟通天数
        {
            // This column uses the same AVG footer rule and the same 65 width as the stage-stay
            // column above.
            get { return this.m无沟通天数; }
        }

        /// <summary>
        ///     无有效沟通
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 无有效沟通
        {
            // This column has the same AVG footer and purview as the two integer columns before
            // it. Its default of 0 counts in the average like any other value.
            get { return this.m无有效沟通; }
        }

        /// <summary>
        ///     阶段备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 阶段备注
        {
            // This is the last column of the second band, with a width of 80 and no further
            // attributes.
            get { return this.m阶段备注; }
        }

        /// <summary>
        ///     服务起源
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务起源
        {
            // This column opens the third band and is marked for translation against the BDC
            // EnumItem model type.
            get { return this.m服务起源; }
        }

        /// <summary>
        ///     登记时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记时间
        {
            // OrderByString sorts on this column, so the rows come out newest first. An unset
            // value stays at DateTime.MinValue, which sorts last under DESC.
            get { return this.m登记时间; }
        }

        /// <summary>
        ///     主键代码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string Code
        {
            // KeyColumnName on the class names this hidden column as the row key. It appears in
            // none of the three bands.
            get { return this.mCode; }
        }

        /// <summary>
        ///     颜色
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string Colour
        {
            // This column is hidden but still read by the nineteen back-color rules. Each rule
            // compares it to one color name, so a value such as the empty default matches no rule
            // and the row gets none of those colors.
            get { return this.mColour; }
        }

        /// <summary>
        ///     客户代码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string CustomerCode
        {
            // This hidden column is exposed alongside the visible customer name and is not placed
            // in any band.
            get { return this.mCustomerCode; }
        }

        /// <summary>
        ///     联系人员标识
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string LinkmanId
        {
            // This is the last of the four hidden columns. It sits alongside the visible contact
            // name and is not placed in any band.
            get { return this.mLinkmanId; }
        }

        #endregion
    }
}
