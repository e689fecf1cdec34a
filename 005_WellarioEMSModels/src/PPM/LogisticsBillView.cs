/*
 * Models one read-only row of a logistics-record view, built the same way as the installation
 * view: private fields with empty, zero or false defaults, each exposed only through a getter. The
 * class attributes name the backing table, the key column, a descending sort on Sys4CreateTime,
 * paging, six column bands and two conditional formats, all tied to properties by their names as
 * strings. Band membership comes from those string lists, not from the #region blocks, which group
 * some columns differently. The last region declares English-named private fields that have no
 * attributes and no properties.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 物流记录视图
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_LogisticsBillView", TableDescription = "物流记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "物流单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] {  "连锁门店" , "物流单号" , "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "物流", BandColumns = new string[] {  "物流方向" , "物流状态" , "货运单号" , "物流公司" , "物流费用" , "结算方式" , "进项税率" , "开始时间" , "完成时间" , "详细说明" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "联系", BandColumns = new string[] {  "联系人员" , "联系电话" , "联系地址" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] {  "相关工单" , "工单客户" , "工单任务" , "工单实收" , "工单已收" , "工单审核" , "货位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "票据", BandColumns = new string[] {  "已收发票" , "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "其他", BandColumns = new string[] {  "经手" , "审核" , "审核时间" , "打印次数" , "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [物流费用] < 0 ", ColorName = "Red")]
    public class LogisticsBillView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region 模型属性：基础
        
        // Raw value translated through the Shop model type, default empty. The version pattern
        // "V-*" is passed as it stands.
        string m连锁门店 = string.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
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
        
        // Key column. Its name is the KeyColumnName in the class attribute, and it is forced to
        // the client.
        string m物流单号 = string.Empty;
        /// <summary>
        /// 物流单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 物流单号
        {
            get
            {
                return this.m物流单号;
            } 
        }
        
        // The business date is a string, so comparisons on it are text comparisons.
        string m业务日期 = string.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get
            {
                return this.m业务日期;
            } 
        }
        
        // Declared in the 基础 region but listed in the 物流 band, not in the 基础 band list. Band
        // placement follows the attribute strings, so moving this property between regions changes
        // nothing in the grid grouping.
        string m货运单号 = string.Empty;
        /// <summary>
        /// 货运单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 货运单号
        {
            get
            {
                return this.m货运单号;
            } 
        }
        #endregion
        
        #region 模型属性：物流
        
        // Direction is stored raw and translated through EnumItem.
        string m物流方向 = string.Empty;
        /// <summary>
        /// 物流方向
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 物流方向
        {
            get
            {
                return this.m物流方向;
            } 
        }
        
        // Status is translated through EnumItem, like direction.
        string m物流状态 = string.Empty;
        /// <summary>
        /// 物流状态
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 物流状态
        {
            get
            {
                return this.m物流状态;
            } 
        }
        
        // Declared in the 物流 region, but the 联系 band lists it. The same applies to 联系电话 and 联系地址
        // below.
        string m联系人员 = string.Empty;
        /// <summary>
        /// 联系人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联系人员
        {
            get
            {
                return this.m联系人员;
            } 
        }
        
        // Carrier name as plain text, width 150.
        string m物流公司 = string.Empty;
        /// <summary>
        /// 物流公司
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 物流公司
        {
            get
            {
                return this.m物流公司;
            } 
        }
        
        // Decimal fee, default 0.00M. The back-color condition " [物流费用] < 0 " paints only negative
        // fees red, so -20.00 matches and the default 0.00 does not. The hiding permission key
        // here is "ZZZ_Secret_Finance", not the key used by the installation view's fee.
        decimal m物流费用 = 0.00M;
        /// <summary>
        /// 物流费用
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 物流费用
        {
            get
            {
                return this.m物流费用;
            } 
        }
        
        // Settlement method as an untranslated string.
        string m结算方式 = string.Empty;
        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            } 
        }
        
        // The tax rate is a string and starts hidden.
        string m进项税率 = string.Empty;
        /// <summary>
        /// 进项税率
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get
            {
                return this.m进项税率;
            } 
        }
        
        // Hidden under the permission key "ZZZ_Secret_CustomerPhone". The class implements
        // IViewRelatedToCustomerPrivatization.
        string m联系电话 = string.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            } 
        }
        
        // Address column, width 200.
        string m联系地址 = string.Empty;
        /// <summary>
        /// 联系地址
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 联系地址
        {
            get
            {
                return this.m联系地址;
            } 
        }
        
        // Default is DateTime.MinValue (default(DateTime)), not a blank. Its counterpart 完成时间 is a
        // string with "" as the empty state.
        DateTime m开始时间 = default(DateTime);
        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 开始时间
        {
            get
            {
                return this.m开始时间;
            } 
        }
        
        // Finish time as a string. A span between it and 开始时间 needs parsing first.
        string m完成时间 = string.Empty;
        /// <summary>
        /// 完成时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 完成时间
        {
            get
            {
                return this.m完成时间;
            } 
        }
        
        // Hidden by default, width 200.
        string m详细说明 = string.Empty;
        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 详细说明
        {
            get
            {
                return this.m详细说明;
            } 
        }
        #endregion
        
        #region 模型属性：工单
        
        // Related work order. The columns from here to 货位 make up the 工单 band.
        string m相关工单 = string.Empty;
        /// <summary>
        /// 相关工单
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 相关工单
        {
            get
            {
                return this.m相关工单;
            } 
        }
        
        // Customer of the work order, plain string.
        string m工单客户 = string.Empty;
        /// <summary>
        /// 工单客户
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单客户
        {
            get
            {
                return this.m工单客户;
            } 
        }
        
        // Work-order task text, width 180.
        string m工单任务 = string.Empty;
        /// <summary>
        /// 工单任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 工单任务
        {
            get
            {
                return this.m工单任务;
            } 
        }
        
        // Decimal with default 0.00M and no compute attribute, unlike 物流费用.
        decimal m工单实收 = 0.00M;
        /// <summary>
        /// 工单实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            get
            {
                return this.m工单实收;
            } 
        }
        
        // Declared like 工单实收, so the pair compare directly as decimals.
        decimal m工单已收 = 0.00M;
        /// <summary>
        /// 工单已收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单已收
        {
            get
            {
                return this.m工单已收;
            } 
        }
        
        // A bool defaulting to false, so missing order-audit data reads as not audited. It is
        // distinct from the string column 审核.
        bool m工单审核 = false;
        /// <summary>
        /// 工单审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 工单审核
        {
            get
            {
                return this.m工单审核;
            } 
        }
        
        // Translated through EnumItem. The version list is passed as it stands.
        string m货位 = string.Empty;
        /// <summary>
        /// 货位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 货位
        {
            get
            {
                return this.m货位;
            } 
        }
        #endregion
        
        #region 模型属性：票据
        
        // A string with the middle-align attribute, width 60.
        string m已收发票 = string.Empty;
        /// <summary>
        /// 已收发票
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已收发票
        {
            get
            {
                return this.m已收发票;
            } 
        }
        
        // Invoice details in the 票据 band.
        string m票据信息 = string.Empty;
        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息
        {
            get
            {
                return this.m票据信息;
            } 
        }
        #endregion
        
        #region 模型属性：其他
        
        // Handler column. Unlike the installation view, the 其他 band here has no 安装负责人.
        string m经手 = string.Empty;
        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get
            {
                return this.m经手;
            } 
        }
        
        // The strong-font condition IsNullOrEmpty([审核])=True matches an empty value. Since the
        // default is string.Empty, an unfilled row is shown in strong font.
        string m审核 = string.Empty;
        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get
            {
                return this.m审核;
            } 
        }
        
        // Audit time as a string, forced to the client along with 审核.
        string m审核时间 = string.Empty;
        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get
            {
                return this.m审核时间;
            } 
        }
        
        // Print count as a long, default 0, hidden by default.
        long m打印次数 = 0;
        /// <summary>
        /// 打印次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public long 打印次数
        {
            get
            {
                return this.m打印次数;
            } 
        }
        
        // Remarks, forced to the client, width 200.
        string m说明备注 = string.Empty;
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            } 
        }
        #endregion

        #region 模型属性：View中的View转化为Bill的属性
        
        // The fields in this region have English names, carry no attributes and are not wrapped by
        // properties. mSys4CreateTime shares its name with the Sys4CreateTime column in the
        // class's OrderByString.
        DateTime mSys4CreateTime = default(DateTime);
        
        DateTime mBusiDate = default(DateTime);
        
        string mChargeUserCode = string.Empty;
        
        string mCheckUserCode = string.Empty;
        
        string mSys4LastUpdateUserCode = string.Empty;
        
        // Defaults follow the field types: false for the bool, "" for the strings,
        // default(DateTime) for the two dates.
        bool mIsChecked = false;
        
        string mDescription = string.Empty;
        
        string mJobBillTitle = string.Empty;
        
        string mSupplierCode = string.Empty;
        
        string mExpressBillCode = string.Empty;
        #endregion
    }
}
