/*
 * Describes one row of a paged, read-only list of outsourcing bill detail lines. Its 37 columns
 * are grouped into six bands: basics, task, purchased item, related work order, settlement, and
 * bookkeeping. Each column is a private field with a default value, exposed through a property
 * marked with ModelPropertyDataAttribute; only 制作任务 and 制作要求 have setters. Column attributes hide
 * some columns by purview or version string, add footer computations to quantity and money
 * columns, force some columns to the client, and set width, alignment and default visibility.
 * Class rules bold unaudited rows and paint negative 金额小计 rows red.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// Paging is enabled without a PagingSize, so whatever the attribute defaults to applies,
    /// unlike the explicit 50 on JobBillRelatedDatasCounterBillView. Rows sort newest first by
    /// Sys4CreateTime. Each of the 37 properties appears in exactly one band's BandColumns, matched
    /// by exact name. The bold rule uses IsNullOrEmpty because 审核 is a string here, so rows with no
    /// 审核 text are bold. The red rule fires for any 金额小计 below zero, such as -12.50, but not for 0.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_OutSourcingBillDetailView", TableDescription = "外协明细记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "外协单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "外协单号", "业务日期", "外协单位", "供应分组", "联系电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "外协", BandColumns = new string[] { "制作任务", "制作要求", "要求交货", "制作进度" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "项目", BandColumns = new string[] { "采购主项", "采购子项", "子项单位", "定价量级", "成品尺寸", "采购份数", "每份数量", "数量小计", "采购单价", "金额小计", "项目备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "明细毛利率", "明细数量", "明细实售", "明细行数", "相关工单", "工单审核", "工单客户" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new string[] { "结算方式", "进项税率", "已收发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]    
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [金额小计] < 0 ", ColorName = "Red")]
    public class OutSourcingBillDetailView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// 门店
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 外协单号
        /// </summary>
        private string m外协单号 = string.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        private string m业务日期 = string.Empty;
        /// <summary>
        /// 外协单位
        /// </summary>
        private string m外协单位 = string.Empty;
        /// <summary>
        /// 供应分组
        /// </summary>
        private string m供应分组 = string.Empty;
                
        /// <summary>
        /// 联系电话
        /// </summary>
        private string m联系电话 = string.Empty;

        /// <summary>
        /// 制作任务
        /// </summary>
        private string m制作任务 = string.Empty;
        /// <summary>
        /// 制作要求
        /// </summary>
        private string m制作要求 = string.Empty;
        /// <summary>
        /// 要求交货
        /// </summary>
        private string m要求交货 = string.Empty;
        /// <summary>
        /// 制作进度
        /// </summary>
        private string m制作进度 = string.Empty;
        /// <summary>
        /// 采购主项
        /// </summary>
        private string m采购主项 = string.Empty;
        /// <summary>
        /// 采购子项
        /// </summary>
        private string m采购子项 = string.Empty;
        /// <summary>
        /// 子项单位
        /// </summary>
        private string m子项单位 = string.Empty;
        /// <summary>
        /// 定价量级
        /// </summary>
        private string m定价量级 = string.Empty;
        /// <summary>
        /// 成品尺寸
        /// </summary>
        private string m成品尺寸 = string.Empty;
        /// <summary>
        /// 采购份数
        /// </summary>
        private Int32 m采购份数 = 0;
        /// <summary>
        /// 每份数量
        /// </summary>
        private string m每份数量 = string.Empty;
        /// <summary>
        /// 数量小计
        /// </summary>
        private decimal m数量小计 = 0m;
        /// <summary>
        /// 采购单价
        /// </summary>
        private decimal m采购单价 = 0m;
        /// <summary>
        /// 金额小计
        /// </summary>
        private decimal m金额小计 = 0m;
        /// <summary>
        /// 项目备注
        /// </summary>
        private string m项目备注 = string.Empty;
        /// <summary>
        /// 明细毛利率
        /// </summary>
        private decimal m明细毛利率 = 0m;
        /// <summary>
        /// 明细数量
        /// </summary>
        private decimal m明细数量 = 0m;
        /// <summary>
        /// 明细实售
        /// </summary>
        private decimal m明细实售 = 0m;
        /// <summary>
        /// 明细行数
        /// </summary>
        private Int32 m明细行数 = 0;
        /// <summary>
        /// 相关工单
        /// </summary>
        private string m相关工单 = string.Empty;
        /// <summary>
        /// 工单审核
        /// </summary>
        private bool m工单审核 = false;
        /// <summary>
        /// 工单客户
        /// </summary>
        private string m工单客户 = string.Empty;
                
        /// <summary>
        /// 结算方式
        /// </summary>
        private string m结算方式 = string.Empty;
        /// <summary>
        /// 进项税率
        /// </summary>
        private string m进项税率 = string.Empty;
        /// <summary>
        /// 已收发票
        /// </summary>
        private string m已收发票 = string.Empty;
        /// <summary>
        /// 票据信息
        /// </summary>
        private string m票据信息 = string.Empty;
        /// <summary>
        /// 经手
        /// </summary>
        private string m经手 = string.Empty;
        /// <summary>
        /// 审核
        /// </summary>
        private string m审核 = string.Empty;
        /// <summary>
        /// 审核时间
        /// </summary>
        private string m审核时间 = string.Empty;
        /// <summary>
        /// 打印次数
        /// </summary>
        private long m打印次数 = 0;
        /// <summary>
        /// 说明备注
        /// </summary>
        private string m说明备注 = string.Empty;
        /// <summary>
        /// Sys4CreateTime
        /// </summary>
        private DateTime mSys4CreateTime = default(DateTime);

        /// <summary>
        /// ChargeUserCode
        /// </summary>
        private string mChargeUserCode = string.Empty;
        /// <summary>
        /// Sys4LastUpdateUserCode
        /// </summary>
        private string mSys4LastUpdateUserCode = string.Empty;
        /// <summary>
        /// IsChecked
        /// </summary>
        private bool mIsChecked = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public OutSourcingBillDetailView()
        {
        }

        // Hidden for versions matching V-*, and translated through the Shop type, which is named
        // by string. The compiler checks neither string.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }
        // Key column of the view. ColumnForceBringToClient is set here and on 相关工单, 审核, 审核时间 and
        // 说明备注; 审核 is among them, and the bold rule reads it.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 外协单号
        {
            get
            {
                return this.m外协单号;
            }
        }
        // 业务日期 is a string, not DateTime, so no date conversion happens in this class.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 外协单位
        {
            get
            {
                return this.m外协单位;
            }
        }
        // The version list 3-5;3-7;5-5;5-7;V-5;V-7 recurs unchanged on 定价量级 and on all four 明细
        // columns. Changing which versions hide them means editing every copy.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 供应分组
        {
            get
            {
                return this.m供应分组;
            }
        }
        
        // Hidden according to the ZZZ_Secret_CustomerPhone purview, and also off by default, so it
        // takes both the purview and a manual choice to show it.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }

        // One of only two properties with a setter, so a caller can change the task text on a
        // loaded row. Nothing in this class writes that change anywhere else.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 制作任务
        {
            get
            {
                return this.m制作任务;
            }
            // Stores the value as given, so assigning null makes the getter return null instead of
            // string.Empty.
            set
            {
                this.m制作任务 = value;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 制作要求
        {
            get
            {
                return this.m制作要求;
            }
            // Same direct store as 制作任务, so null is kept as null.
            set
            {
                this.m制作要求 = value;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public string 要求交货
        {
            get
            {
                return this.m要求交货;
            }
        }
        // Translated through EnumItem like 供应分组, and hidden by default.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 制作进度
        {
            get
            {
                return this.m制作进度;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 采购主项
        {
            get
            {
                return this.m采购主项;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 采购子项
        {
            get
            {
                return this.m采购子项;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 子项单位
        {
            get
            {
                return this.m子项单位;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 定价量级
        {
            get
            {
                return this.m定价量级;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 成品尺寸
        {
            get
            {
                return this.m成品尺寸;
            }
        }
        // Whole copies as Int32, centred. Its compute attribute, tied to ZZZ_Secret_GridFooter, is
        // shared with 数量小计, 采购单价 and 金额小计.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 55)]
        public Int32 采购份数
        {
            get
            {
                return this.m采购份数;
            }
        }
        // 每份数量 is text while 采购份数 and 数量小计 are numeric. This class does not derive 数量小计 from the
        // other two; it only returns the loaded value.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 每份数量
        {
            get
            {
                return this.m每份数量;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 数量小计
        {
            get
            {
                return this.m数量小计;
            }
        }
        // Hidden by the PPM_OutSourcingBill_LookFinance purview, as are 金额小计 and 明细毛利率.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 采购单价
        {
            get
            {
                return this.m采购单价;
            }
        }
        // The red back-color rule compares this value with 0, so a row at -0.01 turns red and a
        // row at 0 does not.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 金额小计
        {
            get
            {
                return this.m金额小计;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 项目备注
        {
            get
            {
                return this.m项目备注;
            }
        }
        // The P format string is the standard .NET percent format, which multiplies by 100; a
        // value of 0.25 shows as about 25.00 %, depending on culture. This column is hidden both
        // by purview and by version.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnDataFormatString = "P")]
        public decimal 明细毛利率
        {
            get
            {
                return this.m明细毛利率;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 明细数量
        {
            get
            {
                return this.m明细数量;
            }
        }
        // Uses ZZZ_Secret_Finance, a different purview string from the LookFinance one on 明细毛利率
        // and the money columns.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 明细实售
        {
            get
            {
                return this.m明细实售;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 55, ColumnShowInDefault = false)]
        public Int32 明细行数
        {
            get
            {
                return this.m明细行数;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 相关工单
        {
            get
            {
                return this.m相关工单;
            }
        }
        // 工单审核 is a bool, while the 审核 column further down is a string; the bold rule reads only
        // the string one.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 55, ColumnShowInDefault = false)]
        public bool 工单审核
        {
            get
            {
                return this.m工单审核;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 工单客户
        {
            get
            {
                return this.m工单客户;
            }
        }

        // Centred, like 采购份数, 进项税率 and 已收发票.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            }
        }
        // 进项税率 is text, so unlike 明细毛利率 no percent format applies to it.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get
            {
                return this.m进项税率;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已收发票
        {
            get
            {
                return this.m已收发票;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 票据信息
        {
            get
            {
                return this.m票据信息;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get
            {
                return this.m经手;
            }
        }
        // The bold rule's IsNullOrEmpty test reads this column, so null and string.Empty both
        // count as unaudited. The field starts as string.Empty, so an unfilled row is bold.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get
            {
                return this.m审核;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get
            {
                return this.m审核时间;
            }
        }
        // 打印次数 is long, the only 64-bit count in the class. Its column is narrow at 45 and hidden
        // by default.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault=false)]
        public long 打印次数
        {
            get
            {
                return this.m打印次数;
            }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            // Returns the field directly; unlike 制作任务 and 制作要求, this property has no setter.
            get
            {
                return this.m说明备注;
            }

        }
    }
}
