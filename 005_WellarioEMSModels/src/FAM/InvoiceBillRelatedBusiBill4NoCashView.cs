/*
 * Describes one row of FAM_InvoiceBillRelatedBusiBill4NoCashView, run through a stored procedure,
 * keyed on 单据编号 and queried with QueryNoLock set. Unlike the other views in this document, it
 * gives no OrderByString. A row gets a WhiteSmoke background when 相关票据 has length above zero and a
 * LightBlue one when the hidden HasRelatedBefore flag is '1'. 选择 is the only writable property;
 * the other ten only read their private fields.
 */
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    [System.Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_InvoiceBillRelatedBusiBill4NoCashView", TableDescription = "发票关联业务单据（非现金入账相关）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", IsExecuteBySP = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([相关票据])>0", ColorName = "WhiteSmoke")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[HasRelatedBefore]='1'", ColorName = "LightBlue")]
    public class InvoiceBillRelatedBusiBill4NoCashView : EMSModelView
    {
        private System.Boolean m选择 = false;
        private System.String m连锁门店 = string.Empty;
        private System.String m单据编号 = string.Empty;
        private System.String m单据名称 = string.Empty;
        private System.Decimal m结算金额 = 0.00M;
        private System.String m相关工单 = string.Empty;
        private System.String m客方经手 = string.Empty;
        /// <summary>
        /// 业务日期 is held as a string, not a DateTime.
        /// </summary>
        private System.String m业务日期 = string.Empty;
        private System.String m相关票据 = string.Empty;
        private System.String m说明备注 = string.Empty;
        private System.Boolean mHasRelatedBefore = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public InvoiceBillRelatedBusiBill4NoCashView()
        {
        }

        /// <summary>
        /// This is the one value callers can change after construction; every other property lacks
        /// a setter.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public System.Boolean 选择
        {
            get { return m选择; }
            set { m选择 = value; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public System.String 连锁门店
        {
            get { return m连锁门店; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public System.String 单据编号
        {
            get { return m单据编号; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public System.String 单据名称
        {
            get { return m单据名称; }
        }

        /// <summary>
        /// 结算金额 is the only decimal in this row and the only column carrying the
        /// ZZZ_Secret_GridFooter compute attribute.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public System.Decimal 结算金额
        {
            get { return m结算金额; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public System.String 相关工单
        {
            get { return m相关工单; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public System.String 客方经手
        {
            get { return m客方经手; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public System.String 业务日期
        {
            get { return m业务日期; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public System.String 相关票据
        {
            get { return m相关票据; }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public System.String 说明备注
        {
            get { return m说明备注; }
        }

        /// <summary>
        /// This column is hidden from the grid, but the class-level LightBlue expression reads it,
        /// so it must stay a model property.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public System.Boolean HasRelatedBefore
        {
            get { return mHasRelatedBefore; }
        }

    }

}
