/*
 * Holds one read-only row of the quotations recorded against a sales opportunity, keyed on 报价单号
 * and paged at 30 rows ordered by 创建时间. The class derives from EMSModelView rather than
 * EMSModelViewWithId, matching a key that is a bill number instead of an Id. Every property
 * exposes only a getter over a private field whose initializer gives the value an unfilled
 * instance shows. Only 项目名称 has conditional hiding, driven by a version list and a setting code.
 * The four amounts are read as stored, and nothing here derives one from another.
 */
using System;
namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 【SMM_SaleOpportunityExtend4PriceBillView:机会报价记录】实体类
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityExtend4PriceBillView", TableDescription = "机会报价记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "报价单号", OrderByString = "创建时间", IsEnablePaging = true, PagingSize = 30)]
    public class SaleOpportunityExtend4PriceBillView : EMSModelView
    {
        #region Model
        /// <summary>
        /// String fields start as string.Empty so unfilled text columns read as empty rather than
        /// null.
        /// </summary>
        private string m报价单号 = string.Empty;
        private string m制作任务 = string.Empty;
        private string m项目名称 = string.Empty;
        private string m工单类型 = string.Empty;
        private string m特征标签 = string.Empty;
        /// <summary>
        /// 0.00M keeps a scale of two decimal places, so an unfilled amount formats with the
        /// decimal default as "0.00" rather than "0".
        /// </summary>
        private decimal m标售金额 = 0.00M;
        private decimal m实售金额 = 0.00M;
        private decimal m抹零金额 = 0.00M;
        private decimal m实收金额 = 0.00M;
        private string m相关工单 = string.Empty;
        /// <summary>
        /// 创建时间 is a DateTime starting at DateTime.MinValue, while 审核时间 further down is a string
        /// starting empty; the two times are read differently.
        /// </summary>
        private DateTime m创建时间 = DateTime.MinValue;
        private string m经手人员 = string.Empty;
        private string m审核人员 = string.Empty;
        private string m审核时间 = string.Empty;
        private string m说明备注 = string.Empty;
        /// <summary>
        /// 报价单号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 报价单号
        {
            // The key column is the one flagged ColumnForceBringToClient and is given the widest
            // width apart from 说明备注 and 相关工单, at 160.
            get { return m报价单号; }
        }
        /// <summary>
        /// 制作任务
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            get { return m制作任务; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 项目名称
        {
            // Two separate hiding attributes apply: one lists nine version patterns, the other
            // names the setting code PPM_JobBill_IsUseProjectName with the value "1".
            get { return m项目名称; }
        }
        /// <summary>
        /// 工单类型
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            get { return m工单类型; }
        }
        /// <summary>
        /// 特征标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            get { return m特征标签; }
        }
        /// <summary>
        /// 标售金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 标售金额
        {
            // 标售金额, 实售金额, 抹零金额 and 实收金额 are independent fields; whatever relation the source
            // applies between them is not recomputed or checked in this class.
            get { return m标售金额; }
        }
        /// <summary>
        /// 实售金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 实售金额
        {
            get { return m实售金额; }
        }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 抹零金额
        {
            get { return m抹零金额; }
        }
        /// <summary>
        /// 实收金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 实收金额
        {
            get { return m实收金额; }
        }
        /// <summary>
        /// 相关工单
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 相关工单
        {
            get { return m相关工单; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public DateTime 创建时间
        {
            get { return m创建时间; }
        }
        /// <summary>
        /// 经手人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 经手人员
        {
            get { return m经手人员; }
        }
        /// <summary>
        /// 审核人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 审核人员
        {
            get { return m审核人员; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 审核时间
        {
            // Held as text and starting empty, so an unreviewed quotation reads as empty text
            // rather than a minimum date.
            get { return m审核时间; }
        }
        /// <summary>
        /// 说明备注
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        #endregion
    }
}
