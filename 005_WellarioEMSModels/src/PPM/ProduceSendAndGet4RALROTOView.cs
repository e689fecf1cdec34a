/*
 * Describes one send-and-get record read from PPM_ProduceSendAndGetView, combining delivery
 * details, times and the related work order, as properties over private fields. Sixteen of the 25
 * properties have public setters that store the value as given, with no checks or side effects.
 * The rest, including every DateTime, are read-only, and no member of the class changes them after
 * their initializers. Class attributes give the Id key, descending order on 登记时间, paging and five
 * column bands, and the class derives from EMSModelViewWithId rather than EMSModelView.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// The five bands list 23 names, each once, covering every property except OperUserCode and
    /// CurBillShopCode, which are hidden and belong to no band. Id, the key column, is not declared
    /// in this class, and the TableName does not follow the class name, so the class name cannot be
    /// used to find its table.
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "PPM_ProduceSendAndGetView", TableDescription = "取送记录（印特移动）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC", IsEnablePaging=true)]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "登记时间", "取送人员", "取送类型"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "取送", BandColumns = new string[] { "状态", "工具", "距离", "商圈", "地址", "联系", "电话" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "时间", BandColumns = new string[] { "开始配送", "开始时间", "计划完成", "完成", "完成时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "工单编号", "工单客户", "工单实收", "工单任务","货位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "登记人员", "说明备注" })]
    public class ProduceSendAndGet4RALROTOView : EMSModelViewWithId
    {
        #region Member
        private string m连锁门店 = string.Empty;
        private string m登记人员 = string.Empty;
        private string m登记时间 = string.Empty;
        private string m取送人员 = string.Empty;
        private string m取送类型 = string.Empty;
        private string m状态 = string.Empty;
        private bool m完成 = false;
        private string m工具 = string.Empty;
        private string m距离 = string.Empty;
        private string m商圈 = string.Empty;
        private string m地址 = string.Empty;
        private string m联系 = string.Empty;
        private string m电话 = string.Empty;
        private string m工单编号 = string.Empty;
        private string m工单客户 = string.Empty;
        private decimal m工单实收 = 0.00M;
        private string m工单任务 = string.Empty;
        private string m货位 = string.Empty;
        // The three DateTime fields start at default(DateTime), which is DateTime.MinValue.
        // Because DateTime is a non-nullable value type, a record whose times were never filled
        // returns that minimum rather than null.
        private DateTime m完成时间 = default(DateTime);
        private string m说明备注 = string.Empty;
        private DateTime m计划完成 = default(DateTime);
        private bool m开始配送 = false;
        private DateTime m开始时间 = default(DateTime);
        private string mOperUserCode = string.Empty;
        // Declared Int64, unlike the int ShopCode of the unsettled view, so codes above
        // Int32.MaxValue, 2147483647, still fit here.
        private Int64 mCurBillShopCode = 0;
        #endregion

        #region Constructor
        public ProduceSendAndGet4RALROTOView() : base()
        {
        }
        #endregion

        #region Property
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }
        // Setters like this one assign the incoming value directly, including null, so a property
        // set to null returns null even though its field started as string.Empty.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 登记人员
        {
            get { return this.m登记人员; }
            set { m登记人员 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 登记时间
        {
            get { return this.m登记时间; }
            set { m登记时间 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 取送人员
        {
            get { return this.m取送人员; }
            set { m取送人员 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 取送类型
        {
            get { return this.m取送类型; }
            set { m取送类型 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 状态
        {
            get { return this.m状态; }
            set { m状态 = value; }
        }
        // 工单编号, 联系, 电话, 距离 and 地址 are the five columns with ColumnForceBringToClient set to true.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 工单编号
        {
            get { return this.m工单编号; }
            set { m工单编号 = value; }
        }
        // Customer data here is split across three purview strings: ZZZ_Secret_Customer on 工单客户
        // and 联系, ZZZ_Secret_CustomerPhone on 电话 and ZZZ_Secret_CustomerAddress on 地址, so each can
        // be hidden independently.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单客户
        {
            get { return this.m工单客户; }
            set { m工单客户 = value; }
        }
        // Unlike 实收 in the unsettled view, this amount carries no ZZZ_Secret_Finance purview
        // attribute.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public decimal 工单实收
        {
            get { return this.m工单实收; }
            set { m工单实收 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 工单任务
        {
            get { return this.m工单任务; }
            set { m工单任务 = value; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 货位
        {
            get { return this.m货位; }
            set { m货位 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 联系
        {
            get { return this.m联系; }
            set { m联系 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public string 电话
        {
            get { return this.m电话; }
            set { m电话 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工具
        {
            get { return this.m工具; }
            set { m工具 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public string 距离
        {
            get { return this.m距离; }
            set { m距离 = value; }
        }
        // Read-only, unlike the settable columns around it; it is translated through the
        // BilayerSub type, which is named only as a string.
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 商圈
        {
            get { return this.m商圈; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250, ColumnForceBringToClient = true)]
        public string 地址
        {
            get { return this.m地址; }
            set { m地址 = value; }
        }
        // Setting 完成 does not touch 完成时间, which has no setter, and no member of the class links
        // the two, so flipping this flag leaves the completion time at whatever its field held.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 完成
        {
            get { return this.m完成; }
            set { m完成 = value; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 完成时间
        {
            get { return this.m完成时间; }
        }
        // The only DateTime column with ColumnDataFormatString set to FULLDATETIME; 完成时间 and 开始时间
        // carry only a width.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnDataFormatString = "FULLDATETIME")]
        public DateTime 计划完成
        {
            get { return this.m计划完成; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }
        // Read-only, unlike the settable 完成 flag in the same band, and no member of the class ties
        // it to 开始时间.
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 开始配送
        {
            get { return this.m开始配送; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 开始时间
        {
            get { return this.m开始时间; }
        }
        // OperUserCode and CurBillShopCode are hidden, have no width setting and are read-only.
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string OperUserCode
        {
            get { return this.mOperUserCode; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public Int64 CurBillShopCode
        {
            get { return this.mCurBillShopCode; }
        }
        #endregion
    }
}
