/*
 * Maps each row of GSS_RoleCenter4XSView to a read-only sales-opportunity record deriving from
 * EMSModelViewWithId rather than EMSModelView. Four band attributes group twenty-one visible
 * properties (8, 6, 4 and 3 columns, display order 0 to 3). Four more, Code, Colour, CustomerCode
 * and LinkmanId, are hidden and in no band. Rows are keyed on Code and ordered by 登记时间 descending
 * with paging. Nineteen format conditions each compare [Colour] with the same name they paint.
 * Every field has an initializer, and only 成交机率 has a setter.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
    /// 销售业务视图类[销售业务][RoleCenter4XSView][GSS_RoleCenter4XSView]
	/// </summary>
    
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models", 
        TableName = "GSS_RoleCenter4XSView", 
        TableDescription = "销售业务中心",  
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "Code",                                
        OrderByString = "登记时间 DESC",              
        IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息",         
        BandColumns = new string[] 
        {
            "连锁门店","机会客户","联系人员","负责人员","机会状态","机会主题","预计金额","预计签单"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "阶段信息",         
        BandColumns = new string[] 
        {
                        "当前阶段","成交机率","阶段停留","无沟通天数","无有效沟通","阶段备注"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "竞争信息",         
        BandColumns = new string[] 
        {
                        "提供人员","竞争对手","竞争能力","竞争说明"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他信息",         
        BandColumns = new string[] 
        {
                        "机会类型","机会来源","登记时间"
        })]

    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'DarkRed'", 
        ColorName = "DarkRed")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'MidnightBlue'", 
        ColorName = "MidnightBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'DarkGreen'", 
        ColorName = "DarkGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'DarkOrange'", 
        ColorName = "DarkOrange")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'Sienna'", 
        ColorName = "Sienna")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'Red'", 
        ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'RoyalBlue'", 
        ColorName = "RoyalBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'ForestGreen'", 
        ColorName = "ForestGreen")]

    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'Goldenrod'", 
        ColorName = "Goldenrod")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'Indigo'", 
        ColorName = "Indigo")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'Chocolate'", 
        ColorName = "Chocolate")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'DodgerBlue'", 
        ColorName = "DodgerBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'OliveDrab'", 
        ColorName = "OliveDrab")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'SandyBrown'", 
        ColorName = "SandyBrown")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'DarkViolet'", 
        ColorName = "DarkViolet")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'LightCoral'", 
        ColorName = "LightCoral")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'DeepSkyBlue'", 
        ColorName = "DeepSkyBlue")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'YellowGreen'", 
        ColorName = "YellowGreen")]
    [EMSModelViewTable4FormatCondition4BackColor(
        Expression = "[Colour] = 'BurlyWood'", 
        ColorName = "BurlyWood")]
    public class RoleCenter4XSView : EMSModelViewWithId
    {
        
        #region 构造函数
    
        /// <summary>
        /// 构造函数
        /// </summary>
        public RoleCenter4XSView()
        {
        }
    
        #endregion
                
        #region 字段处理
        
        // 连锁门店
        private string m连锁门店 = string.Empty;
        
        // 机会客户
        private string m机会客户 = string.Empty;
        
        // 联系人员
        private string m联系人员 = string.Empty;
        
        // 负责人员
        private string m负责人员 = string.Empty;
        
        // 机会主题
        private string m机会主题 = string.Empty;
        
        // 机会状态
        private string m机会状态 = string.Empty;
        
        // 预计金额
        private decimal m预计金额 = 0.00M;
        
        // 预计签单
        private string m预计签单 = string.Empty;
        
        // 当前阶段
        private string m当前阶段 = string.Empty;
        
        // 成交机率
        private int m成交机率 = 0;
        
        // 阶段停留
        private int m阶段停留 = 0;
        
        // 无沟通天数
        private int m无沟通天数 = 0;
        
        // 无有效沟通
        private int m无有效沟通 = 0;
        
        // 阶段备注
        private string m阶段备注 = string.Empty;
        
        // 提供人员
        private string m提供人员 = string.Empty;
        
        // 竞争对手
        private string m竞争对手 = string.Empty;
        
        // 竞争能力
        private int m竞争能力 = 0;
        
        // 竞争说明
        private string m竞争说明 = string.Empty;
        
        // 机会类型
        private string m机会类型 = string.Empty;
        
        // 机会来源
        private string m机会来源 = string.Empty;
        
        // 登记时间
        private DateTime m登记时间 = DateTime.MinValue;
        
        #endregion
        
        #region 属性处理
        
        /// <summary>
        /// 获取或设置连锁门店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // First member of the 基本信息 band. It is hidden under V-* and translated against
            // Wellario.EMS.Models.GSS.Shop, with the same attributes as the matching column in the
            // team statistics view.
            get { return this.m连锁门店; }
        }
        
        /// <summary>
        /// 获取或设置机会客户
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 机会客户
        {
            get { return this.m机会客户; }
        }
        
        /// <summary>
        /// 获取或设置联系人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 联系人员
        {
            get { return this.m联系人员; }
        }
        
        /// <summary>
        /// 获取或设置负责人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 负责人员
        {
            get { return this.m负责人员; }
        }
        
        /// <summary>
        /// 获取或设置机会主题
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 机会主题
        {
            // The band array lists 机会状态 before 机会主题, the reverse of the declaration order here.
            // Moving properties within the class therefore does not change what that array says.
            get { return this.m机会主题; }
        }
        
        /// <summary>
        /// 获取或设置机会状态
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会状态
        {
            get { return this.m机会状态; }
        }
        
        /// <summary>
        /// 获取或设置预计金额
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 预计金额
        {
            // The only decimal column. Its compute attribute gives no ComputeSytle, unlike the AVG
            // and MAX columns, so its footer follows whatever that attribute defaults to.
            get { return this.m预计金额; }
        }
        
        /// <summary>
        /// 获取或设置预计签单
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 预计签单
        {
            get { return this.m预计签单; }
        }
        
        /// <summary>
        /// 获取或设置当前阶段
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 当前阶段
        {
            // 当前阶段, 竞争对手, 机会类型 and 机会来源 all name Wellario.EMS.Models.BDC.EnumItem as their
            // translation type.
            get { return this.m当前阶段; }
        }
        
        /// <summary>
        /// 获取或设置成交机率
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 成交机率
        {
            get { return this.m成交机率; }
            // The only setter in this class, so 成交机率 is the one value code can change after a row
            // exists. Its footer is declared AVG, while the three stage columns below use MAX.
            set { this.m成交机率 = value; }
        }
        
        /// <summary>
        /// 获取或设置阶段停留
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "MAX", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 阶段停留
        {
            // 阶段停留, 无沟通天数 and 无有效沟通 declare MAX footers. For column values 3, 12 and 7, a maximum
            // gives 12, where an average would give about 7.33.
            get { return this.m阶段停留; }
        }
        
        /// <summary>
        /// 获取或设置无沟通天数
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "MAX", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 无沟通天数
        {
            get { return this.m无沟通天数; }
        }
        
        /// <summary>
        /// 获取或设置无有效沟通
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(ComputeSytle = "MAX", PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public int 无有效沟通
        {
            get { return this.m无有效沟通; }
        }
        
        /// <summary>
        /// 获取或设置阶段备注
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 阶段备注
        {
            get { return this.m阶段备注; }
        }
        
        /// <summary>
        /// 获取或设置提供人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 提供人员
        {
            get { return this.m提供人员; }
        }
        
        /// <summary>
        /// 获取或设置竞争对手
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争对手
        {
            get { return this.m竞争对手; }
        }
        
        /// <summary>
        /// 获取或设置竞争能力
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 竞争能力
        {
            // An int with no compute attribute, so no footer is declared for it, unlike the stage
            // columns.
            get { return this.m竞争能力; }
        }
        
        /// <summary>
        /// 获取或设置竞争说明
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争说明
        {
            get { return this.m竞争说明; }
        }
        
        /// <summary>
        /// 获取或设置机会类型
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会类型
        {
            get { return this.m机会类型; }
        }
        
        /// <summary>
        /// 获取或设置机会来源
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会来源
        {
            get { return this.m机会来源; }
        }
        
        /// <summary>
        /// 获取或设置登记时间
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记时间
        {
            // Defaults to DateTime.MinValue. The class attribute orders by this column descending,
            // so the latest registration comes first and a row left at MinValue sorts after all
            // dated rows.
            get { return this.m登记时间; }
        }
        
        #endregion
        
        #region 作为父子关系的特殊字段处理

        // Backs Code, the string KeyColumnName points to. It must stay mapped even though the
        // column is hidden.
        private string mCode = string.Empty;
        
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string Code
        {
            get { return this.mCode; }
        }
        
        // Backs Colour, the value every format condition tests. Each expression compares it to one
        // of nineteen exact names, so any other value, including the default string.Empty, matches
        // none of them.
        private string mColour = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string Colour
        {
            get { return this.mColour; }
        }
        
        // CustomerCode and LinkmanId are hidden, belong to no band and are read-only. Like Code,
        // they start as string.Empty.
        private string mCustomerCode = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string CustomerCode
        {
            get { return this.mCustomerCode; }
        }
        
        private string mLinkmanId = string.Empty;
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string LinkmanId
        {
            get { return this.mLinkmanId; }
        }
      #endregion
   }
}
