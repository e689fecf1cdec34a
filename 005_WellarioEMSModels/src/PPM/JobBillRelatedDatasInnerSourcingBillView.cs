/*
 * Describes one row of inner-sourcing records tied to a job bill, mapped to the
 * PPM_JobBillRelatedDatasInnerSourcingBillView table with QueryNoLock set and paging at 50 rows.
 * Most properties are getters over private fields that the class never writes. 提交 and 提交失败原因 are
 * the only properties with setters, so they are the only values outside code can change through
 * this type. The key column and both format expressions name properties inside strings, so they
 * must track any rename.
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
    /// 页面建模4 - 工单内协记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillRelatedDatasInnerSourcingBillView", TableDescription = "工单内协记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[审核] = False")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [制作费用] < 0 ", ColorName = "Red")]
    public class JobBillRelatedDatasInnerSourcingBillView : EMSModelView
    {
        /// <summary>
        /// Both flags default to false, so a fresh row reads as neither submitted nor audited, and
        /// it matches the "[审核] = False" strong-font expression.
        /// </summary>
        private bool m提交 = false;
        private bool m审核 = false;
        private string m单据编号 = string.Empty;
        private string m内协单位 = string.Empty;
        private string m联系电话 = string.Empty;
        private string m内协状态 = string.Empty;
        private string m生产流程 = string.Empty;
        private string m提交失败原因 = string.Empty;
        private decimal m制作费用 = 0.00M;

        /// <summary>
        /// The setter stores the value with no check and raises no notification, so callers that
        /// change it have to refresh any view of the row themselves.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45)]
        public bool 提交
        {
            get
            {
                return this.m提交;
            }
            set
            {
                this.m提交 = value;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45)]
        public bool 审核
        {
            get
            {
                return this.m审核;
            }
        }

        /// <summary>
        /// The KeyColumnName string in the class attribute must equal this property's name.
        /// </summary>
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
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 内协单位
        {
            get
            {
                return this.m内协单位;
            }
        }

        /// <summary>
        /// The hidden-for-purview attribute carries the permission string
        /// "ZZZ_Secret_CustomerPhone"; the same string appears on the phone columns of the sibling
        /// views.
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
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 内协状态
        {
            get
            {
                return this.m内协状态;
            }
        }

        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 生产流程
        {
            get
            {
                return this.m生产流程;
            }
        }

        /// <summary>
        /// This is a plain text slot with no link to 提交; setting one does not change the other, so
        /// a caller recording a failed submission has to set both.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 提交失败原因
        {
            get
            {
                return this.m提交失败原因;
            }
            set
            {
                this.m提交失败原因 = value;
            }
        }

        /// <summary>
        /// The red back-color expression " [制作费用] &lt; 0 " is strict: -1.00 matches it and 0.00
        /// does not, and the field starts at 0.00M.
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

    }
}
