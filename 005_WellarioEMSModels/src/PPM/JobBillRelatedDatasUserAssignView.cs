/*
 * Maps the view PPM_JobBillRelatedDatasUserAssignView as a read-only paged grid of 50 rows, keyed
 * on the Id column and sorted by AssignSpecCode, then Sys4CreateTime; every column is get-only
 * over a private field.
 */
namespace Wellario.EMS.Models.PPM
{
    using System;
    using Dalsalia.Data.Attributes;

    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "AssignSpecCode,Sys4CreateTime", IsEnablePaging = true, PagingSize = 50), Serializable, ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasUserAssignView", TableDescription = "工单绩效记录")]
    public class JobBillRelatedDatasUserAssignView : EMSModelViewWithId
    {
        /// <summary>
        /// default(DateTime) equals DateTime.MinValue, so an unset 登记时间 shows that minimum value
        /// rather than a blank.
        /// </summary>
        private DateTime m登记时间 = default(DateTime);
        private string m绩效职责 = string.Empty;
        private decimal m绩效比例 = 0.0000m;
        private decimal m绩效金额 = 0.00m;
        private decimal m经验数值 = 0.00m;
        private string m绩效员工 = string.Empty;
        private bool m多人均分 = false;
        private string m说明描述 = string.Empty;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
        public DateTime 登记时间 =>
            this.m登记时间;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=100), ModelPropertyData]
        public string 绩效职责 =>
            this.m绩效职责;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=100)]
        public string 绩效员工 =>
            this.m绩效员工;

        /// <summary>
        /// 绩效比例 holds a fraction, and its initializer keeps four decimal places; under the standard
        /// .NET "p2" format, 0.1250 displays as 12.50 %, with spacing and symbol set by the
        /// culture.
        /// </summary>
        [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnDataFormatString="p2"), ModelPropertyData]
        public decimal 绩效比例 =>
            this.m绩效比例;

        [ModelPropertyData, EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), EMSModelViewColumn(ColumnManulSetAutoWidth=60, ColumnDataFormatString="n2")]
        public decimal 绩效金额 =>
            this.m绩效金额;

        /// <summary>
        /// "N2" and the "n2" used on 绩效金额 are the same .NET number format, with two decimals and
        /// group separators, so 1234.5 shows as 1,234.50 in an en-US culture.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter"), EMSModelViewColumn(ColumnManulSetAutoWidth=65, ColumnDataFormatString="N2")]
        public decimal 经验数值 =>
            this.m经验数值;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=60), ModelPropertyData]
        public bool 多人均分 =>
            this.m多人均分;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=120), ModelPropertyData]
        public string 说明描述 =>
            this.m说明描述;
    }
}
