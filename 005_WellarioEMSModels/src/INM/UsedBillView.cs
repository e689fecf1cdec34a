/*
 * Declares the read-only row for INM_UsedBillView. The class attributes set 用料单号 as the key,
 * enable paging, and order by Sys4CreateTime descending. Every property only returns its private
 * field. Sixteen of the 17 properties are spread over four bands whose entries match the property
 * names, and the remaining one, Sys4CorporateStatus, is marked hidden. A class-level rule sets a
 * strong font for rows whose 审核 is null or empty.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The 工单 band holds 7 of the 16 banded columns, and the 用料 band holds only 用料仓库; each band
    /// entry is a property name, so renaming one of those properties means editing its band string
    /// too.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_UsedBillView", TableDescription = "用料记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "用料单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "用料单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "用料", BandColumns = new string[] { "用料仓库" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "工单", BandColumns = new string[] { "关联工单", "工单审核", "工单用料数量", "工单用料金额", "工单流程", "工单客户", "工单任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    public class UsedBillView : EMSModelView
    {
        private string m连锁门店 = string.Empty;
        private string m用料单号 = string.Empty;
        // 业务日期 and 审核时间 are held as strings, not DateTime, so they come back as the stored text,
        // and an unset one reads as an empty string.
        private string m业务日期 = string.Empty;
        private string m用料仓库 = string.Empty;
        private string m关联工单 = string.Empty;
        private string m工单客户 = string.Empty;
        private string m工单任务 = string.Empty;
        private string m工单审核 = string.Empty;
        private string m工单流程 = string.Empty;
        private decimal m工单用料数量 = 0.00m;
        private decimal m工单用料金额 = 0.00m;
        private string m经手 = string.Empty;
        // Defaults to string.Empty, which satisfies IsNullOrEmpty in the strong-font rule, so a
        // row matches that rule until 审核 holds some non-empty text.
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        // An Int64 that starts at 0; its column sets ColumnShowInDefault to false and has the
        // narrowest width in the class, 45.
        private Int64 m打印次数 = 0;
        private string m说明备注 = string.Empty;
        // This backs the only property marked with both a plain EMSModelViewColumn and
        // EMSModelViewColumn2Hidden, and it appears in no band.
        private int mSys4CorporateStatus = 0;

        /// <summary>
        /// 连锁门店
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        /// <summary>
        /// 用料单号
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 用料单号
        {
            // This is the key column, and it is forced to the client, as are 审核, 审核时间 and 说明备注.
            get { return m用料单号; }
        }

        /// <summary>
        /// 业务日期
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }

        /// <summary>
        /// 用料仓库
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 用料仓库
        {
            // Its version-hidden attribute lists six semicolon-separated version strings, while
            // 连锁门店 uses only "V-*"; its translate attribute names INM.MaterialStoreHouseSpec.
            get { return m用料仓库; }
        }

        /// <summary>
        /// 关联工单
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 关联工单
        {
            get { return m关联工单; }
        }

        /// <summary>
        /// 工单审核
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 工单审核
        {
            get { return m工单审核; }
        }

        /// <summary>
        /// 工单用料数量
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单用料数量
        {
            get { return m工单用料数量; }
        }

        /// <summary>
        /// 工单用料金额
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public decimal 工单用料金额
        {
            // 工单用料金额 is the only column here marked for the grid-footer compute and for
            // finance-cost purview hiding; 工单用料数量 beside it has neither mark.
            get { return m工单用料金额; }
        }

        /// <summary>
        /// 工单流程
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单流程
        {
            get { return m工单流程; }
        }

        /// <summary>
        /// 工单客户
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 工单客户
        {
            get { return m工单客户; }
        }

        /// <summary>
        /// 工单任务
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 工单任务
        {
            get { return m工单任务; }
        }

        /// <summary>
        /// 经手
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }

        /// <summary>
        /// 审核
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核
        {
            get { return m审核; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间
        {
            get { return m审核时间; }
        }

        /// <summary>
        /// 打印次数
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public Int64 打印次数
        {
            get { return m打印次数; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注
        {
            get { return m说明备注; }
        }

        /// <summary>
        /// Sys4CorporateStatus
        /// </summary>	
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus
        {
            get { return mSys4CorporateStatus; }
        }
    }
}
