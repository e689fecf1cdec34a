/*
 * Describes one row of the supply business center grid: a supply bill with its shop, supplier,
 * production task, cost, linked work order and invoice details, laid out in five bands. Rows are
 * paged, sorted newest first by BusiBill_Sys4CreateTime, keyed on 单据编号, and coloured red when 费用金额
 * is negative. The last three properties are hidden and belong to no band, and the creation time
 * is the column the order string names. Every property is read-only, so values arrive only through
 * the private fields.
 */
using System;
using Dalsalia.Data.Attributes;


namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 供应业务中心
    /// 说明：
    /// 1、供应业务中心
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_RoleCenter4GYView", TableDescription = "供应业务中心", QueryNoLock = true)]
    [EMSModelViewTable(OrderByString = "BusiBill_Sys4CreateTime DESC", IsEnablePaging = true, KeyColumnName = "单据编号")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "单据编号", "业务日期", "供应类型", "供应商家", "联系电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "制作", BandColumns = new string[] { "制作任务", "详细说明", "进度状态", "结算方式", "费用金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "工单", BandColumns = new string[] { "相关工单", "工单客户", "工单类型", "工单实收", "工单审核" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new string[] { "已收发票", "进项税率", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手人员", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [费用金额] < 0 ", ColorName = "Red")]
    public class RoleCenter4GYView : EMSModelView
    {
        // Text fields start as String.Empty, so unfilled columns show blank text instead of null.
        private String m连锁门店 = String.Empty;
        private String m单据编号 = String.Empty;
        // 业务日期 is text, so comparisons on it are string comparisons; the view's ordering uses the
        // hidden DateTime creation time instead.
        private String m业务日期 = String.Empty;
        private String m供应类型 = String.Empty;
        private String m供应商家 = String.Empty;
        private String m联系电话 = String.Empty;
        private String m制作任务 = String.Empty;
        private String m详细说明 = String.Empty;
        private String m进度状态 = String.Empty;
        private String m结算方式 = String.Empty;
        // 0.00m equals 0m, but decimal keeps its scale, so 0.00m.ToString() gives "0.00" while 0m
        // gives "0". Either way a fresh row's 费用金额 is zero, not negative, so the row is not
        // coloured red.
        private Decimal m费用金额 = 0.00m;
        private String m相关工单 = String.Empty;
        private String m工单客户 = String.Empty;
        private String m工单类型 = String.Empty;
        // 工单实收 also starts at zero, written without the two-digit scale used for 费用金额.
        private Decimal m工单实收 = 0m;
        // A new row reports its work order as not approved.
        private Boolean m工单审核 = false;
        private String m已收发票 = String.Empty;
        private String m进项税率 = String.Empty;
        private String m票据信息 = String.Empty;
        private String m经手人员 = String.Empty;
        private String m说明备注 = String.Empty;
        // These three BusiBill fields back hidden columns that appear in no band.
        private Int32 mBusiBill_ShopCode = 0;
        // This is evaluated in local time when the object is constructed, so a row never filled
        // from data carries its construction instant and sorts by it in the newest-first order.
        private DateTime mBusiBill_Sys4CreateTime = System.DateTime.Now;
        private String mBusiBill_SupplierCode = String.Empty;

 
        public RoleCenter4GYView()
        {
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](连锁门店-2.1.1) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (120))]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public String 连锁门店
        {
            // Carries the same Shop translate type and "V-*" version-hiding attributes as 连锁门店 in
            // the settlement view.
            get { return m连锁门店; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](单据编号-2.1.2) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (160), ColumnForceBringToClient = true)]
        public String 单据编号
        {
            // 单据编号 is the view's KeyColumnName and is forced to the client.
            get { return m单据编号; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](业务日期-2.1.3) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (80))]
        [EMSModelViewColumn2Align4Middle]
        public String 业务日期
        {
            get { return m业务日期; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](供应类型-2.1.4) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (50))]
        [EMSModelViewColumn2Align4Middle]
        public String 供应类型
        {
            get { return m供应类型; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](供应商家-2.1.5) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (180))]
        public String 供应商家
        {
            get { return m供应商家; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](联系电话-2.1.6) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (100), ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public String 联系电话
        {
            // The phone is not shown by default and carries the ZZZ_Secret_CustomerPhone
            // hidden-for-purview attribute.
            get { return m联系电话; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](制作任务-2.1.7) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (150))]
        public String 制作任务
        {
            get { return m制作任务; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](详细说明-2.1.8) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (180), ColumnShowInDefault = false)]
        public String 详细说明
        {
            get { return m详细说明; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](进度状态-2.1.9) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (100))]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public String 进度状态
        {
            // The progress state names EnumItem as its translate type; the getter returns the
            // stored text as is.
            get { return m进度状态; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](结算方式-2.1.10) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (50))]
        [EMSModelViewColumn2Align4Middle]
        public String 结算方式
        {
            get { return m结算方式; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](费用金额-2.1.11) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (80))]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public Decimal 费用金额
        {
            // 费用金额 and 工单实收 both name ZZZ_Secret_Finance for hiding and ZZZ_Secret_GridFooter for
            // the compute attribute. The red-row rule refers to this column as [费用金额], so renaming
            // it breaks that expression.
            get { return m费用金额; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](相关工单-2.1.12) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (160), ColumnForceBringToClient = true)]
        public String 相关工单
        {
            // Forced to the client like 单据编号; it identifies the work order whose customer, type,
            // receipts and approval form the rest of the 工单 band.
            get { return m相关工单; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](工单客户-2.1.13) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (200))]
        public String 工单客户
        {
            get { return m工单客户; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](工单类型-2.1.14) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (80))]
        public String 工单类型
        {
            get { return m工单类型; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](工单实收-2.1.15) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (85))]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public Decimal 工单实收
        {
            // The work order receipts are decimal, so the compute attribute has a numeric column
            // to work on, as with 费用金额.
            get { return m工单实收; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](工单审核-2.1.16) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (60))]
        public Boolean 工单审核
        {
            // A boolean column, false until filled.
            get { return m工单审核; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](已收发票-2.1.17) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (60))]
        [EMSModelViewColumn2Align4Middle]
        public String 已收发票
        {
            // Invoice received is held as text, not as a boolean like 工单审核.
            get { return m已收发票; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](进项税率-2.1.18) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (80), ColumnShowInDefault = false)]
        [EMSModelViewColumn2Align4Middle]
        public String 进项税率
        {
            // The input tax rate is text and is not shown by default, together with 详细说明 and 联系电话.
            get { return m进项税率; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](票据信息-2.1.19) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (60))]
        public String 票据信息
        {
            get { return m票据信息; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](经手人员-2.1.20) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (65))]
        public String 经手人员
        {
            get { return m经手人员; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](说明备注-2.1.21) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = (120))]
        public String 说明备注
        {
            get { return m说明备注; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](连锁门店编号-2.1.22) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Int32 BusiBill_ShopCode
        {
            // The numeric shop code, per its description, hidden from the grid.
            get { return mBusiBill_ShopCode; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](创建时间-2.1.23) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public DateTime BusiBill_Sys4CreateTime
        {
            // This name appears in the class OrderByString, so renaming the property requires
            // changing that string.
            get { return mBusiBill_Sys4CreateTime; }
        }

        /// <summary>
        /// [GSS_RoleCenter4GYView](供应商编号-2.1.24) 
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String BusiBill_SupplierCode
        {
            // The supplier code is hidden and belongs to no band, like the other two BusiBill
            // columns.
            get { return mBusiBill_SupplierCode; }
        }


    }

}
