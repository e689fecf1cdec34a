/*
 * Maps the flow-record view PPM_JobBillRelatedDatasProduceFlowRecordView as a paged grid source of
 * 50 rows a page, with no key column named. Its OrderByString is Sys4CreateTime without DESC,
 * which SQL sorts ascending, so the oldest record comes first, unlike the DESC order in the
 * neighbouring views. Unlike those get-only views, every column here has a public setter that
 * writes straight to its field with no checks.
 */
namespace Wellario.EMS.Models.PPM
{
    using System;
    using Dalsalia.Data.Attributes;
    using Wellario.EMS.Models;

    [EMSModelViewTable(OrderByString = "Sys4CreateTime", IsEnablePaging = true, PagingSize = 50), Serializable, ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasProduceFlowRecordView", TableDescription = "工单流程记录")]
    public class JobBillRelatedDatasProduceFlowRecordView : EMSModelView
    {
        /// <summary>
        /// The two time columns are strings, not DateTime, so any assigned text is kept and shown
        /// unparsed; string.Empty is the starting value of every text column.
        /// </summary>
        private string m流程 = string.Empty;
        private string m说明 = string.Empty;
        private string m转出人员 = string.Empty;
        private string m转出时间 = string.Empty;
        private string m接收人员 = string.Empty;
        private string m完成时间 = string.Empty;
        private int m耗时 = 0;

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80), ModelPropertyData]
        public string 流程
        {
            get => 
                this.m流程;
            set => 
                this.m流程 = value;
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 说明
        {
            get => 
                this.m说明;
            set => 
                this.m说明 = value;
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 转出人员
        {
            get => 
                this.m转出人员;
            set => 
                this.m转出人员 = value;
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public string 转出时间
        {
            get => 
                this.m转出时间;
            set => 
                this.m转出时间 = value;
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 接收人员
        {
            get => 
                this.m接收人员;
            set => 
                this.m接收人员 = value;
        }

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public string 完成时间
        {
            get => 
                this.m完成时间;
            set => 
                this.m完成时间 = value;
        }

        /// <summary>
        /// 耗时 is the only column here with the compute attribute and its purview string; it is an
        /// int starting at 0, so it cannot hold a fractional amount.
        /// </summary>
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), EMSModelViewColumn(ColumnManulSetAutoWidth=80), ModelPropertyData]
        public int 耗时
        {
            get => 
                this.m耗时;
            set => 
                this.m耗时 = value;
        }
    }
}
