/*
 * Defines a read-only row model over the CRM_CustomerWrapup4FlowHistory4GYBillsView table, with
 * 单据编号 as the key. Rows are paged 50 at a time and sorted by Sys4CreateTime descending, so larger
 * values come first. A format condition renders a row in strong font when its 审核 value is null or
 * empty. The money columns carry compute and finance-purview attributes. Every property only
 * returns its private field, and the fields start at empty, zero or false.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户供应记录
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4GYBillsView", TableDescription = "客户供应记录")]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class CustomerWrapup4FlowHistory4GYBillsView : EMSModelView
    {
        #region Constructor

        /// <summary>
        /// The constructor does no work; the field initializers give all defaults.
        /// </summary>
        public CustomerWrapup4FlowHistory4GYBillsView() { }

        #endregion

        #region Methods

        #endregion


        #region Publics

        /// <summary>
        /// ColumnForceBringToClient is set on 单据编号 and 相关工单 only.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 单据编号
        {
            get { return m单据编号; }
        }
        private string m单据编号 = string.Empty;

        /// <summary>
        /// 业务日期 is a string here, not a DateTime, so it gets no SmallDate format string.
        /// ColumnShowInDefault = false also keeps it out of the default column set.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 业务日期
        {
            get { return m业务日期; }
        }
        private string m业务日期 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 供应类型
        {
            get { return m供应类型; }
        }
        private string m供应类型 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 供应商家
        {
            get { return m供应商家; }
        }
        private string m供应商家 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 制作任务
        {
            get { return m制作任务; }
        }
        private string m制作任务 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 详细说明
        {
            get { return m详细说明; }
        }
        private string m详细说明 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 进度状态
        {
            get { return m进度状态; }
        }
        private string m进度状态 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 结算方式
        {
            get { return m结算方式; }
        }
        private string m结算方式 = string.Empty;

        /// <summary>
        /// 费用金额 and 工单实收 carry the same pair of compute and finance-hide attributes, listed in a
        /// different order. The compute attribute is keyed to the GridFooter purview string.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 费用金额
        {
            get { return m费用金额; }
        }
        private decimal m费用金额 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 相关工单
        {
            get { return m相关工单; }
        }
        private string m相关工单 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 工单类型
        {
            get { return m工单类型; }
        }
        private string m工单类型 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收
        {
            get { return m工单实收; }
        }
        /// <summary>
        /// 0M and 0.00M are equal in value but differ in decimal scale. For example, 0M.ToString()
        /// gives "0" while 0.00M.ToString() gives "0.00".
        /// </summary>
        private decimal m工单实收 = 0M;

        /// <summary>
        /// 工单审核 is a bool that defaults to false, separate from the string 审核 column below.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 工单审核
        {
            get { return m工单审核; }
        }
        private bool m工单审核 = false;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已收发票
        {
            get { return m已收发票; }
        }
        private string m已收发票 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get { return m进项税率; }
        }
        private string m进项税率 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息
        {
            get { return m票据信息; }
        }
        private string m票据信息 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }
        private string m经手 = string.Empty;

        /// <summary>
        /// The format condition names 审核 by string, so it must stay in step with this property
        /// name. Because the default is string.Empty, a fresh instance meets IsNullOrEmpty([审核])
        /// and renders bold.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核
        {
            get { return m审核; }
        }
        private string m审核 = string.Empty;

        /// <summary>
        /// 审核时间 is held as text, so ordering or comparing it works on the string, not on a date.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间
        {
            get { return m审核时间; }
        }
        private string m审核时间 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        private string m说明备注 = string.Empty;

        #endregion
    }
}
