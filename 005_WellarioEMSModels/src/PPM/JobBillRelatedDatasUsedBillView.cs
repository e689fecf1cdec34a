/*
 * Maps the used-material view PPM_JobBillRelatedDatasUsedBillView as a read-only grid of 50 rows a
 * page, keyed by 单据编号, newest Sys4CreateTime first, read with QueryNoLock and carrying the
 * strong-font condition [审核] = False. Each column only returns a private field initialized to
 * string.Empty or false.
 */
namespace Wellario.EMS.Models.PPM
{
    using System;
    using Dalsalia.Data.Attributes;

    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50), Serializable, ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasUsedBillView", TableDescription = "工单用料记录", QueryNoLock = true), EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False")]
    public class JobBillRelatedDatasUsedBillView : EMSModelView
    {
        private bool m审核 = false;
        private string m单据编号 = string.Empty;
        private string m用料仓库 = string.Empty;
        private string m经手 = string.Empty;
        private string m说明备注 = string.Empty;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 经手 =>
            this.m经手;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=200), ModelPropertyData]
        public string 说明备注 =>
            this.m说明备注;

        /// <summary>
        /// The translate attribute pairs this stored string with
        /// Wellario.EMS.Models.INM.MaterialStoreHouseSpec, the same attribute the problem-bill view
        /// puts on its type column.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.INM.MaterialStoreHouseSpec"), EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 用料仓库 =>
            this.m用料仓库;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=160), ModelPropertyData]
        public string 单据编号 =>
            this.m单据编号;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=45)]
        public bool 审核 =>
            this.m审核;
    }
}
