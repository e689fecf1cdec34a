/*
 * Describes a read-only, paged grid view over PPM_JobBillRelatedDatasProblemBillView, keyed by
 * 单据编号, newest Sys4CreateTime first, 50 rows a page, and read with QueryNoLock. Each column is a
 * get-only property that returns its private field, so this class itself never changes a row's
 * values after the initializers. The class attributes also carry two format conditions: a
 * strong-font one with the expression [审核] = False and a back-colour one with [损失金额] < 0 and the
 * colour Red.
 */
namespace Wellario.EMS.Models.PPM
{
    using System;
    using Dalsalia.Data.Attributes;

    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50), Serializable, ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasProblemBillView", TableDescription = "工单问题记录", QueryNoLock = true), EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False"), EMSModelViewTable4FormatCondition4BackColor(Expression = " [损失金额] < 0 ", ColorName = "Red")]
    public class JobBillRelatedDatasProblemBillView : EMSModelView
    {
        /// <summary>
        /// Initializers give every column a non-null starting value: false, string.Empty or 0.00m;
        /// decimal keeps its scale, so 0.00m prints as "0.00" rather than "0".
        /// </summary>
        private bool m审核 = false;
        private string m单据编号 = string.Empty;
        private string m问题 = string.Empty;
        private string m问题类型 = string.Empty;
        private string m责任员工 = string.Empty;
        private decimal m公司承担 = 0.00m;
        private decimal m员工承担 = 0.00m;
        private decimal m客户承担 = 0.00m;
        private string m经手人员 = string.Empty;
        private string m审核人员 = string.Empty;
        private decimal m损失金额 = 0.00m;
        private string m说明备注 = string.Empty;

        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180), ModelPropertyData]
        public string 问题 =>
            this.m问题;

        /// <summary>
        /// The translate attribute pairs this stored string with the type
        /// Wellario.EMS.Models.BDC.EnumItem.
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem"), EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
        public string 问题类型 =>
            this.m问题类型;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 责任员工 =>
            this.m责任员工;

        /// <summary>
        /// This is the column the class-level Red condition tests: a row holding -5.00 matches
        /// [损失金额] &lt; 0, while 0.00 does not.
        /// </summary>
        [EMSModelViewColumn(ColumnManulSetAutoWidth=85), ModelPropertyData]
        public decimal 损失金额 =>
            this.m损失金额;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=85), ModelPropertyData]
        public decimal 公司承担 =>
            this.m公司承担;

        [EMSModelViewColumn(ColumnManulSetAutoWidth=85), ModelPropertyData]
        public decimal 员工承担 =>
            this.m员工承担;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
        public decimal 客户承担 =>
            this.m客户承担;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 经手人员 =>
            this.m经手人员;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
        public string 审核人员 =>
            this.m审核人员;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
        public string 说明备注 =>
            this.m说明备注;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=45)]
        public bool 审核 =>
            this.m审核;

        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
        public string 单据编号 =>
            this.m单据编号;
    }
}
