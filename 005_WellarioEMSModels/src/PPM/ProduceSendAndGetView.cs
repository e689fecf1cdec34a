/*
 * Describes rows of the PPM_ProduceSendAndGetView view for a paged grid. Each column is a private
 * field with a default plus a property that carries mapping and display attributes. The five band
 * attributes group columns by property-name strings: checked one by one, they name 24 properties.
 * Only OperUserCode and CurBillShopCode, both hidden, sit outside every band. Some properties have
 * setters, while those marked 只读 in their comments are getter-only. Column attributes give widths,
 * translation type names, version and purview strings, footer-compute purviews and client flags.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 取送记录视图
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceSendAndGetView", TableDescription = "取送记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "工单客户,登记时间 DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "登记时间", "取送人员", "取送类型" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "取送", BandColumns = new string[] { "状态", "完成", "工具", "距离", "商圈", "地址", "联系", "电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "时间", BandColumns = new string[] { "工单交付", "开始配送", "开始时间", "计划完成", "完成时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "工单编号", "工单客户", "工单实收", "工单任务", "货位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "登记人员", "说明备注" })]
    public class ProduceSendAndGetView : EMSModelViewWithId
    {
        // Passes straight to the base constructor, leaving every field at its declared default.
        public ProduceSendAndGetView() : base() { }
        #region Model下面无对应字段
        // Read-only, and translated through GSS.Shop. It is one of only two columns here that
        // carry a version-hide attribute; 货位 is the other.
        private string m连锁门店 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        // Though declared second, this column sits in the last band (其他), because band membership
        // follows the band attributes' string lists, not declaration order.
        private string m登记人员 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记人员
        {
            get { return this.m登记人员; }
            set { this.m登记人员 = value; }
        }

        // Kept as a string rather than a DateTime, unlike 完成时间 and 开始时间. It is also the second key
        // in OrderByString, after 工单客户, so a rename must be mirrored both there and in the 基础 band
        // list.
        private string m登记时间 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间
        {
            get { return this.m登记时间; }
            set { this.m登记时间 = value; }
        }

        private string m取送人员 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 取送人员
        {
            get { return this.m取送人员; }
            set { this.m取送人员 = value; }
        }

        // 取送类型, 状态 and 货位 all name BDC.EnumItem as their translation type, while 商圈 names
        // BDC.BilayerSub. Changing one of these strings affects only its own column.
        private string m取送类型 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 取送类型
        {
            get { return this.m取送类型; }
            set { this.m取送类型 = value; }
        }
        #endregion

        #region

        /// <summary>
        /// (转换列)
        /// </summary>
        private string m状态 = "";
        /// <summary>
        /// 状态(转换列)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 状态
        {
            get { return this.m状态; }
            set { this.m状态 = value; }
        }

        // One of five columns flagged ColumnForceBringToClient; the others are 联系, 电话, 距离 and 地址.
        private string m工单编号 = "";
        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 工单编号
        {
            get { return this.m工单编号; }
            set { this.m工单编号 = value; }
        }

        // This is the first sort key in OrderByString. Its purview string, ZZZ_Secret_Customer, is
        // the same one 联系 uses, so editing that string changes both columns.
        private string m工单客户 = "";
        /// <summary>
        /// 客户
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 工单客户
        {
            get { return this.m工单客户; }
            set { this.m工单客户 = value; }
        }

        // Both this decimal column and 距离 carry the Compute attribute under the same purview
        // string. Note that 距离 is stored as a string, whereas this amount is a decimal starting at
        // 0.00M.
        private decimal m工单实收 = 0.00M;
        /// <summary>
        /// 实收
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单实收
        {
            get { return this.m工单实收; }
            set { this.m工单实收 = value; }
        }

        private string m工单任务 = "";
        /// <summary>
        /// 任务
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 工单任务
        {
            get { return this.m工单任务; }
            set { this.m工单任务 = value; }
        }

        // Carries both a translation type and a version-hide list. The list is one
        // semicolon-separated string, so entries are added or removed inside that single literal.
        private string m货位 = "";
        /// <summary>
        /// 货位
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 货位
        {
            get { return this.m货位; }
            set { this.m货位 = value; }
        }

        // 联系, 电话 and 地址 are each flagged to be brought to the client and are each hidden by a
        // purview string. 电话 and 地址 use their own purview names, while 联系 shares the customer one.
        private string m联系 = "";
        /// <summary>
        /// 联系
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public string 联系
        {
            get { return this.m联系; }
            set { this.m联系 = value; }
        }

        private string m电话 = "";
        /// <summary>
        /// 电话
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 电话
        {
            get { return this.m电话; }
            set { this.m电话 = value; }
        }

        /// <summary>
        /// 取送路程使用的交通工具
        /// </summary>
        private string m工具 = "";
        /// <summary>
        /// 工具
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工具
        {
            get { return this.m工具; }
            set { this.m工具 = value; }
        }

        private string m距离 = "";
        /// <summary>
        /// 距离
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public string 距离
        {
            get { return this.m距离; }
            set { this.m距离 = value; }
        }

        /// <summary>
        /// (只读)
        /// </summary>
        private string m商圈 = "";
        /// <summary>
        /// 商圈(只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        public string 商圈
        {
            // Getter-only, so unlike 地址 beside it, this value cannot be assigned through the
            // property.
            get { return this.m商圈; }
        }

        private string m地址 = "";
        /// <summary>
        /// 地址
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        public string 地址
        {
            get { return this.m地址; }
            set { this.m地址 = value; }
        }

        /// <summary>
        /// (复选框)
        /// </summary>
        private bool m完成 = false;
        /// <summary>
        /// 完成(复选框)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 完成
        {
            // Settable bool defaulting to false, whereas 开始配送 in the 时间 band is getter-only.
            get { return this.m完成; }
            set { this.m完成 = value; }
        }

        /// <summary>
        /// (只读)
        /// </summary>
        private DateTime m完成时间 = DateTime.MinValue;
        /// <summary>
        /// 完成时间(只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 完成时间
        {
            // Non-nullable, so a row with no completion time reads as DateTime.MinValue.
            get { return this.m完成时间; }
        }

        /// <summary>
        /// (只读)
        /// </summary>	
        private DateTime m计划完成 = DateTime.MinValue;
        /// <summary>
        /// 计划完成(只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnDataFormatString = "FULLDATETIME")]
        public DateTime 计划完成
        {
            // The only column in this view that sets ColumnDataFormatString.
            get { return this.m计划完成; }
        }

        /// <summary>
        /// (只读)
        /// </summary>
        private string m说明备注 = "";
        /// <summary>
        /// 说明备注(只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }

        /// <summary>
        /// (复选框;只读)
        /// </summary>
        private bool m开始配送 = false;
        /// <summary>
        /// 开始配送(复选框;只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 开始配送
        {
            get { return this.m开始配送; }
        }

        /// <summary>
        /// (只读)
        /// </summary>
        private string m工单交付 = "";
        /// <summary>
        /// 工单交付(只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 工单交付
        {
            // A string, while its band neighbours 开始时间, 计划完成 and 完成时间 are DateTime values.
            get { return this.m工单交付; }
        }

        /// <summary>
        /// (只读)
        /// </summary>
        private DateTime m开始时间 = DateTime.MinValue;
        /// <summary>
        /// 开始时间(只读)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 开始时间
        {
            get { return this.m开始时间; }
        }

        // Hidden, read-only and listed in no band.
        private string mOperUserCode = "";
        /// <summary>
        /// 操作人代码
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string OperUserCode
        {
            get { return this.mOperUserCode; }
        }

        // Typed long, not int, with a default of 0. Like OperUserCode, it is hidden and listed in
        // no band.
        private long mCurBillShopCode = 0;
        /// <summary>
        /// 当前单据的门店
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public long CurBillShopCode
        {
            get { return this.mCurBillShopCode; }
        }

        #endregion
    }
}
