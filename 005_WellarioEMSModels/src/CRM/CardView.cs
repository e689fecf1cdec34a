/*
 * Read-only grid model for the card list, keyed on Code and ordered by 卡片序号, exposing customer,
 * card, balance, paperwork and issuing details. The class attributes group the visible columns
 * into five bands shown in BandDisplayOrder 0 to 4. They also add nineteen background-colour
 * rules, each painting a row in the colour whose name equals the value tested in its expression.
 * Every property has a getter only, so nothing in this class changes a field after its
 * initializer. Code, Color and Phone are hidden and belong to no band.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 卡片管理视图模型
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CardView", TableDescription = "卡片资料管理", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "卡片序号")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "客户", BandColumns = new string[] { "连锁门店", "客户编号", "客户名称", "客户分组" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "卡片", BandColumns = new string[] { "卡片序号", "主卡序号", "卡片类型", "持卡人员", "密码", "锁定", "挂失" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "关键", BandColumns = new string[] { "储值余额", "低缺报警金额", "消费积分", "储值积分", "限制跨店" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "手续", BandColumns = new string[] { "办卡人姓名", "办卡人电话", "证件名称", "证件号码", "失效日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "发行方式", "发行人员", "创建人员", "发行时间" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'DarkRed'", ColorName = "DarkRed")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'MidnightBlue'", ColorName = "MidnightBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'DarkGreen'", ColorName = "DarkGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'DarkOrange'", ColorName = "DarkOrange")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'Sienna'", ColorName = "Sienna")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'Red'", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'RoyalBlue'", ColorName = "RoyalBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'ForestGreen'", ColorName = "ForestGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'Goldenrod'", ColorName = "Goldenrod")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'Indigo'", ColorName = "Indigo")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'Chocolate'", ColorName = "Chocolate")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'DodgerBlue'", ColorName = "DodgerBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'OliveDrab'", ColorName = "OliveDrab")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'SandyBrown'", ColorName = "SandyBrown")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'DarkViolet'", ColorName = "DarkViolet")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'LightCoral'", ColorName = "LightCoral")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'DeepSkyBlue'", ColorName = "DeepSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'YellowGreen'", ColorName = "YellowGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[分组] = 'BurlyWood'", ColorName = "BurlyWood")]
    public class CardView : EMSModelView
    {
        #region 字段变量

        // Shop and card identity columns of the 客户 and 卡片 bands. Like every string field here,
        // they start as string.Empty rather than null.
        private string m连锁门店 = string.Empty;
        private string m卡片序号 = string.Empty;
        private string m主卡序号 = string.Empty;
        private string m卡片类型 = string.Empty;

        // Customer columns. 客户分组 is translated through CustomerGroupSpec, and 客户名称 is tied to a
        // purview.
        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m客户分组 = string.Empty;
        private string m持卡人员 = string.Empty;

        // Points are whole numbers held as long. The money fields use decimal starting at 0.00M,
        // and the flags start false.
        private long m消费积分 = 0;
        private long m储值积分 = 0;
        private Boolean m限制跨店 = false;
        private string m密码 = string.Empty;

        // Balance and alarm amount, both decimal so cent values stay exact.
        private decimal m储值余额 = 0.00M;
        private decimal m低缺报警金额 = 0.00M;
        private string m办卡人姓名 = string.Empty;
        private string m办卡人电话 = string.Empty;

        // 锁定 and 挂失 are separate booleans defaulting to false. 失效日期 is kept as a string even
        // though its column uses the SmallDate format.
        private Boolean m锁定 = false;
        private Boolean m挂失 = false;
        private string m失效日期 = string.Empty;
        private string m证件名称 = string.Empty;
        private string m证件号码 = string.Empty;

        // Issuing details for the 其他 band.
        private string m发行方式 = string.Empty;
        private string m发行人员 = string.Empty;
        private string m创建人员 = string.Empty;
        // DateTime cannot be null, so DateTime.MinValue stands for an issue time that was never
        // set.
        private DateTime m发行时间 = DateTime.MinValue;

        // Hidden helper columns. Code is the key column named in the table attribute, and Color
        // and Phone travel with the row without appearing in any band.
        private string mCode = string.Empty;
        private string mColor = string.Empty;
        private string mPhone = string.Empty;

        #endregion

        public CardView() { }

        #region 属性实现

        /// <summary>
        ///  连锁门店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Hidden for versions matching "5-*;V-*" and marked for translation through
            // Wellario.EMS.Models.GSS.Shop.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 卡片序号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 卡片序号
        {
            // Also the table's sort column. It carries ColumnForceBringToClient, as do 主卡序号, 客户编号,
            // 客户分组, 限制跨店, both 办卡人 columns, 锁定 and 挂失.
            get { return this.m卡片序号; }
        }

        /// <summary>
        /// 主卡序号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 主卡序号
        {
            // Shares the "5-*;V-*" version hiding with 连锁门店, 限制跨店 and 储值余额.
            get { return this.m主卡序号; }
        }

        /// <summary>
        /// 卡片类型
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 卡片类型
        {
            get { return this.m卡片类型; }
        }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 客户编号
        {
            get { return this.m客户编号; }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 客户名称
        {
            // Tied to the ZZZ_Secret_Customer purview through EMSModelViewColumn2Hidden4Purview.
            // At width 250 it is the widest column in the grid.
            get { return this.m客户名称; }
        }

        /// <summary>
        /// 客户分组
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 客户分组
        {
            // Marked for translation through Wellario.EMS.Models.CRM.CustomerGroupSpec.
            get { return this.m客户分组; }
        }

        /// <summary>
        /// 持卡人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 持卡人员
        {
            get { return this.m持卡人员; }
        }

        /// <summary>
        /// 消费积分
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 消费积分
        {
            // One of three columns whose footer is computed under ZZZ_Secret_GridFooter, alongside
            // 储值积分 and 储值余额. Its version list "3-5;3-7;5-*;V-*" is used by no other column.
            get { return this.m消费积分; }
        }

        /// <summary>
        /// 储值积分
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 储值积分
        {
            // Hidden for the same version list as 低缺报警金额, "5-5;5-7;V-5;V-7".
            get { return this.m储值积分; }
        }

        /// <summary>
        /// 限制跨店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public Boolean 限制跨店
        {
            get { return this.m限制跨店; }
        }

        /// <summary>
        /// 密码
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 密码
        {
            get { return this.m密码; }
        }

        /// <summary>
        /// 储值余额
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 储值余额
        {
            // Decimal footer column under ZZZ_Secret_GridFooter, hidden for "5-*;V-*".
            get { return this.m储值余额; }
        }

        /// <summary>
        /// 低缺报警金额
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 低缺报警金额
        {
            get { return this.m低缺报警金额; }
        }

        /// <summary>
        /// 办卡人姓名
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 办卡人姓名
        {
            get { return this.m办卡人姓名; }
        }

        /// <summary>
        /// 办卡人电话
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public string 办卡人电话
        {
            get { return this.m办卡人电话; }
        }

        /// <summary>
        /// 锁定
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public Boolean 锁定
        {
            get { return this.m锁定; }
        }

        /// <summary>
        /// 挂失
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public Boolean 挂失
        {
            get { return this.m挂失; }
        }

        /// <summary>
        /// 失效日期
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public string 失效日期
        {
            // An unset date reads as an empty string, not a minimum date.
            get { return this.m失效日期; }
        }

        /// <summary>
        /// 证件名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 证件名称
        {
            get { return this.m证件名称; }
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 证件号码
        {
            get { return this.m证件号码; }
        }

        /// <summary>
        /// 发行方式
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 发行方式
        {
            get { return this.m发行方式; }
        }

        /// <summary>
        /// 发行人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 发行人员
        {
            get { return this.m发行人员; }
        }

        /// <summary>
        /// 创建人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 创建人员
        {
            get { return this.m创建人员; }
        }

        /// <summary>
        /// 发行时间
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 发行时间
        {
            // Returns DateTime.MinValue when no issue time was set.
            get { return this.m发行时间; }
        }

        /// <summary>
        /// Code
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string Code
        {
            // Key column named by KeyColumnName. It is hidden from the grid and placed in no band.
            get { return this.mCode; }
        }

        /// <summary>
        /// Color
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string Color
        {
            // Hidden and in no band, like Code and Phone.
            get { return this.mColor; }
        }

        /// <summary>
        /// Phone
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string Phone
        {
            get { return this.mPhone; }
        }

        #endregion
    }
}
