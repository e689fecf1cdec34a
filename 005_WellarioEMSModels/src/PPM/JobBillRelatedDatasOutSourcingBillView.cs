/*
 * Describes one row of out-sourcing records tied to a job bill, mapped to the
 * PPM_JobBillRelatedDatasOutSourcingBillView table with QueryNoLock set and paging at 50 rows. All
 * properties are getters over private fields that the class never writes, so values have to arrive
 * from outside the type. Beyond the fee, the row carries settled and unsettled amounts, both
 * tagged with the permission string "PPM_OutSourcingBill_LookFinance" and with the footer compute
 * attribute. Two columns are marked ColumnShowInDefault = false. The key column and both format
 * expressions name properties by string, so they must follow any rename.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Windows.Forms;

using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.RPT;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;

using Newtonsoft.Json.Linq;


namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 页面建模4 - 工单外协记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasOutSourcingBillView", TableDescription = "工单外协记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [制作费用] < 0 ", ColorName = "Red")]
    public class JobBillRelatedDatasOutSourcingBillView : EMSModelView
    {
        /// <summary>
        /// Type defaults make an unfilled row unaudited, so it matches the strong-font expression,
        /// with every amount at 0.00 and every text empty.
        /// </summary>
        private bool m审核 = false;
        private string m单据编号 = string.Empty;
        /// <summary>
        /// The partner code sits alongside the partner name; its column is marked
        /// ColumnShowInDefault = false, while the name column carries no such flag.
        /// </summary>
        private string m外协单位编号 = string.Empty;
        private string m外协单位 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m制作进度 = string.Empty;
        /// <summary>
        /// Three decimal amounts are kept in separate fields, and nothing in this class computes
        /// one from another, so 已结金额 plus 未结金额 is not forced to equal 制作费用.
        /// </summary>
        private decimal m制作费用 = 0.00M;
        private string m结算方式 = string.Empty;
        /// <summary>
        /// The tax rate is held as a string, not a number, so it cannot be summed or compared
        /// numerically without parsing it first.
        /// </summary>
        private string m进项税率 = string.Empty;
        private decimal m已结金额 = 0.00M;
        private decimal m未结金额 = 0.00M;
        private string m已收发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m说明备注 = string.Empty;

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45)]
        public bool 审核
        {
            get
            {
                return this.m审核;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 单据编号
        {
            get
            {
                return this.m单据编号;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 外协单位编号
        {
            get
            {
                return this.m外协单位编号;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 外协单位
        {
            get
            {
                return this.m外协单位;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联系电话
        {
            get
            {
                return this.m联系电话;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 制作进度
        {
            get
            {
                return this.m制作进度;
            }
        }

        /// <summary>
        /// A fee of -80.00 satisfies the " [制作费用] &lt; 0 " back-color expression and a fee of 0.00
        /// does not; the compute attribute carries the purview string "ZZZ_Secret_GridFooter".
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 制作费用
        {
            get
            {
                return this.m制作费用;
            }
        }

        /// <summary>
        /// Settlement mode, tax rate and invoice-received columns carry the middle-align attribute;
        /// the other text columns do not.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get
            {
                return this.m进项税率;
            }
        }

        /// <summary>
        /// Two attributes sit on this column: the hidden-for-purview attribute with
        /// "PPM_OutSourcingBill_LookFinance" and the compute attribute with
        /// "ZZZ_Secret_GridFooter"; the permission strings differ, so each must be kept separately.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已结金额
        {
            get
            {
                return this.m已结金额;
            }
        }

        /// <summary>
        /// This property carries the same pair of permission attributes as 已结金额, so a change to one
        /// should be made to the other to keep them aligned.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未结金额
        {
            get
            {
                return this.m未结金额;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已收发票
        {
            get
            {
                return this.m已收发票;
            }
        }

        /// <summary>
        /// The invoice-info width here is 60, narrower than the 80 used for the same column in the
        /// settlement-record view.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息
        {
            get
            {
                return this.m票据信息;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

    }
}
