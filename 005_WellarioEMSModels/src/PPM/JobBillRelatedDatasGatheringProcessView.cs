/*
 * Describes one read-only row of settlement records tied to a job bill, mapped to the
 * PPM_JobBillRelatedDatasGatheringProcessView table named in its ModelData attribute. Every public
 * property is a getter over a private field, and nothing in the class writes those fields, so
 * their values have to be put there from outside the class. The class-level attributes refer to
 * properties by name inside strings (the key column, the strong-font expression and the red
 * back-color expression), so renaming a property breaks them without any compiler error.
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
    /// 页面建模4 - 工单计算记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasGatheringProcessView", TableDescription = "工单计算记录")]
    [EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "Sys4CreateTime DESC")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [结算金额] < 0 ", ColorName = "Red")]
    public class JobBillRelatedDatasGatheringProcessView : EMSModelView
    {
        /// <summary>
        /// Backing fields start at their type defaults, so until they are filled a row reads as
        /// unaudited, with empty texts, a zero amount and DateTime.MinValue rather than no date.
        /// </summary>
        private bool m审核 = false;
        private string m结算方式 = string.Empty;
        private string m结算单号 = string.Empty;
        private DateTime m业务日期 = DateTime.MinValue;
        /// <summary>
        /// The literal 0.00M keeps a scale of two, so an untouched amount formats as "0.00" rather
        /// than "0".
        /// </summary>
        private decimal m结算金额 = 0.00M;
        private string m已开发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m经手 = string.Empty;
        private string m说明备注 = string.Empty;

        /// <summary>
        /// A row whose 审核 is false matches the "[审核] = False" strong-font expression, and because
        /// the field defaults to false, an unfilled row matches it too.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 审核
        {
            get
            {
                return this.m审核;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算方式
        {
            get
            {
                return this.m结算方式;
            }
        }

        /// <summary>
        /// The class attribute names this property as KeyColumnName by string, so that text must
        /// stay identical to the property name.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 结算单号
        {
            get
            {
                return this.m结算单号;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 业务日期
        {
            get
            {
                return this.m业务日期;
            }
        }

        /// <summary>
        /// The red back-color condition is strict: an amount of -12.50 satisfies " [结算金额] &lt; 0 ",
        /// but 0.00 does not; the compute attribute carries the purview string
        /// "ZZZ_Secret_GridFooter".
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结算金额
        {
            get
            {
                return this.m结算金额;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 已开发票
        {
            get
            {
                return this.m已开发票;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息
        {
            get
            {
                return this.m票据信息;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get
            {
                return this.m经手;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

    }
}
