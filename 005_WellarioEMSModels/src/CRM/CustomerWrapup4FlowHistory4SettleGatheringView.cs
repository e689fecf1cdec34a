/*
 * Presents a row of CRM_CustomerWrapup4FlowHistory4SettleGatheringView through get-only properties
 * over privately initialized fields. It derives from EMSModelView, keys rows by 销账单号, sorts by
 * Sys4CreateTime descending and pages 50 rows at a time. Two table format conditions drive the
 * grid: rows with a null or empty 审核 get a strong font, and rows whose 销账金额 is below zero get a
 * red back color. Because the test is strict, a row with -120.00 turns red while one with 0.00
 * does not. All five amount columns carry both the ZZZ_Secret_Finance hiding attribute and the
 * ZZZ_Secret_GridFooter compute attribute.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户销账记录视图  对应数据表 CRM_CustomerWrapup4FlowHistory4SettleGatheringView
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4SettleGatheringView", TableDescription = "客户销账记录")]
    [EMSModelViewTable(KeyColumnName = "销账单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [销账金额] < 0 ", ColorName = "Red")]
    public class CustomerWrapup4FlowHistory4SettleGatheringView : EMSModelView
    {
        /// <summary>
        /// The defaults are set before base() runs: empty strings, and 0.00M for the five amounts.
        /// A blank row therefore has an empty 审核 and meets the strong-font condition, while its
        /// zero 销账金额 stays outside the red one. 业务日期 and 审核时间 are strings here, so they show
        /// whatever text arrives. 现金实结 and 预付实结 are also hidden for version strings 3-5, 3-7, 5-5
        /// and 5-7. That leaves 销账金额, 抹零金额 and 实结金额 as the only amount columns not gated by
        /// version.
        /// </summary>
        public CustomerWrapup4FlowHistory4SettleGatheringView() : base() { }

        #region 模型属性

        /// <summary>
        /// 销账单号
        /// </summary>
        private string m销账单号 = string.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        private string m业务日期 = string.Empty;
        /// <summary>
        /// 销账金额
        /// </summary>
        private decimal m销账金额 = 0.00M;
        /// <summary>
        /// 抹零金额
        /// </summary>
        private decimal m抹零金额 = 0.00M;
        /// <summary>
        /// 实结金额
        /// </summary>
        private decimal m实结金额 = 0.00M;
        /// <summary>
        /// 现金实结
        /// </summary>
        private decimal m现金实结 = 0.00M;
        /// <summary>
        /// 预付实结
        /// </summary>
        private decimal m预付实结 = 0.00M;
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
        /// 说明备注
        /// </summary>
        private string m说明备注 = string.Empty;

        /// <summary>
        /// 销账单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 销账单号 { get { return m销账单号; } }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return m业务日期; } }

        /// <summary>
        /// 销账金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 销账金额 { get { return m销账金额; } }

        /// <summary>
        /// 抹零金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 抹零金额 { get { return m抹零金额; } }

        /// <summary>
        /// 实结金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实结金额 { get { return m实结金额; } }

        /// <summary>
        /// 现金实结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 现金实结 { get { return m现金实结; } }

        /// <summary>
        /// 预付实结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 预付实结 { get { return m预付实结; } }

        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手 { get { return m经手; } }

        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核 { get { return m审核; } }

        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间 { get { return m审核时间; } }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注 { get { return m说明备注; } }

        #endregion
    }
}
