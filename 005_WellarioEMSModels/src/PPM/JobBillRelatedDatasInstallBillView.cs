/*
 * Describes one row of installation records tied to a job bill, mapped to the
 * PPM_JobBillRelatedDatasInstallBillView table with QueryNoLock set and paging at 50 rows. Every
 * property is read-only over a private field that the class never assigns, so row values have to
 * come from outside the type. The class attributes name the key column, the strong-font condition
 * on 审核 and the red condition on 安装费用 by string, so those strings must match the property names.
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
    /// 页面建模4 - 工单安装记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasInstallBillView", TableDescription = "工单安装记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [安装费用] < 0 ", ColorName = "Red")]
    public class JobBillRelatedDatasInstallBillView : EMSModelView
    {
        /// <summary>
        /// Defaults mean an unfilled row is unaudited, and it therefore matches the strong-font
        /// expression, with a zero fee and both times at DateTime.MinValue.
        /// </summary>
        private bool m审核 = false;
        private string m单据编号 = string.Empty;
        private string m安装状态 = string.Empty;
        private decimal m安装费用 = 0.00M;
        private string m联系人员 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m联系地址 = string.Empty;
        private DateTime m开始时间 = DateTime.MinValue;
        private DateTime m完成时间 = DateTime.MinValue;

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

        /// <summary>
        /// The status is held as a raw string, and its translate attribute names the type
        /// Wellario.EMS.Models.BDC.EnumItem by string, so renaming or moving that type is not
        /// caught at compile time.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 安装状态
        {
            get
            {
                return this.m安装状态;
            }
        }

        /// <summary>
        /// A fee of -30.00 satisfies " [安装费用] &lt; 0 " and takes the red back color, while a zero
        /// fee does not; the compute attribute carries the purview string "ZZZ_Secret_GridFooter".
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 安装费用
        {
            get
            {
                return this.m安装费用;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联系人员
        {
            get
            {
                return this.m联系人员;
            }
        }

        /// <summary>
        /// The phone column is tagged with the permission string "ZZZ_Secret_CustomerPhone" through
        /// the hidden-for-purview attribute.
        /// </summary>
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
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 联系地址
        {
            get
            {
                return this.m联系地址;
            }
        }

        /// <summary>
        /// DateTime is a value type, so a start time that was never set reads as DateTime.MinValue
        /// rather than null; code reading it must test for that value to tell that no time exists.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 开始时间
        {
            get
            {
                return this.m开始时间;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 完成时间
        {
            get
            {
                return this.m完成时间;
            }
        }

    }
}
