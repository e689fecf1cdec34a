/*
 * Maps a row of CRM_CustomerWrapup4FlowHistory4SaleOpportunityView onto get-only properties. These
 * are backed by private fields that only their initializers assign within the class. It derives
 * from EMSModelViewWithId, uses the hidden Code column as its key, orders by Sys4CreateTime
 * descending and pages 50 rows at a time. 当前阶段, 竞争对手, 机会类型 and 机会来源 are translated through the BDC
 * EnumItem model. 预计金额 carries the ZZZ_Secret_Finance purview hiding attribute, and each column
 * gets a fixed width through ColumnManulSetAutoWidth.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户机会记录视图  对应数据表 CRM_CustomerWrapup4FlowHistory4SaleOpportunityView
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4SaleOpportunityView", TableDescription = "客户机会记录")]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    public class CustomerWrapup4FlowHistory4SaleOpportunityView : EMSModelViewWithId
    {
        /// <summary>
        /// The defaults are set before base() runs: empty strings, 0 for 竞争能力, DateTime.MinValue
        /// for Sys4CreateTime, and 0.00M for 预计金额. A C# decimal keeps its two-place scale, so that
        /// last value formats as 0.00. mCustomerCode, mLinkmanId and mSys4CreateTime have no public
        /// property here, although the sort string names Sys4CreateTime. 预计签单 is held as a string
        /// rather than a DateTime, so it shows whatever text the row carries.
        /// </summary>
        public CustomerWrapup4FlowHistory4SaleOpportunityView() : base() { }

        #region 模型属性

        /// <summary>
        /// 负责人员
        /// </summary>
        private string m负责人员 = string.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string m联系电话 = string.Empty;
        /// <summary>
        /// 机会状态
        /// </summary>
        private string m机会状态 = string.Empty;
        /// <summary>
        /// 机会标题
        /// </summary>
        private string m机会标题 = string.Empty;
        /// <summary>
        /// 预计金额
        /// </summary>
        private decimal m预计金额 = 0.00M;
        /// <summary>
        /// 预计签单
        /// </summary>
        private string m预计签单 = string.Empty;
        /// <summary>
        /// 当前阶段
        /// </summary>
        private string m当前阶段 = string.Empty;
        /// <summary>
        /// 阶段备注
        /// </summary>
        private string m阶段备注 = string.Empty;
        /// <summary>
        /// 竞争对手
        /// </summary>
        private string m竞争对手 = string.Empty;
        /// <summary>
        /// 竞争能力
        /// </summary>
        private int m竞争能力 = 0;
        /// <summary>
        /// 竞争说明
        /// </summary>
        private string m竞争说明 = string.Empty;
        /// <summary>
        /// 机会类型
        /// </summary>
        private string m机会类型 = string.Empty;
        /// <summary>
        /// 机会来源
        /// </summary>
        private string m机会来源 = string.Empty;
        /// <summary>
        /// 提供人员
        /// </summary>
        private string m提供人员 = string.Empty;
        /// <summary>
        /// 单据唯一编码
        /// </summary>
        private string mCode = string.Empty;
        /// <summary>
        /// 客户编码
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 联系人员编号
        /// </summary>
        private string mLinkmanId = string.Empty;
        /// <summary>
        /// 单据生成时间
        /// </summary>
        private DateTime mSys4CreateTime = new DateTime();

        /// <summary>
        /// 负责人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员 { get { return m负责人员; } }

        /// <summary>
        /// 联系电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 联系电话 { get { return m联系电话; } }

        /// <summary>
        /// 机会状态
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 机会状态 { get { return m机会状态; } }

        /// <summary>
        /// 机会标题
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 机会标题 { get { return m机会标题; } }

        /// <summary>
        /// 预计金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public decimal 预计金额 { get { return m预计金额; } }

        /// <summary>
        /// 预计签单
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 预计签单 { get { return m预计签单; } }

        /// <summary>
        /// 当前阶段
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 当前阶段 { get { return m当前阶段; } }

        /// <summary>
        /// 阶段备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 阶段备注 { get { return m阶段备注; } }

        /// <summary>
        /// 竞争对手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争对手 { get { return m竞争对手; } }

        /// <summary>
        /// 竞争能力
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 竞争能力 { get { return m竞争能力; } }

        /// <summary>
        /// 竞争说明
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 竞争说明 { get { return m竞争说明; } }

        /// <summary>
        /// 机会类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会类型 { get { return m机会类型; } }

        /// <summary>
        /// 机会来源
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 机会来源 { get { return m机会来源; } }

        /// <summary>
        /// 提供人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 提供人员 { get { return m提供人员; } }

        /// <summary>
        /// 单据唯一编码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Code { get { return mCode; } }

        #endregion
    }
}
