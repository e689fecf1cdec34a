/*
 * Describes read-only rows of the PPM_UserAssignView view for a paged grid, ordered by 登记时间
 * descending and then by 工单编号. Two class-level format conditions refer to columns by bracketed
 * name. A row whose 实收金额 is below zero gets a Red back colour. A row whose 审核 is null or empty
 * gets a strong font. Every property is getter-only and backed by a field with a default.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 绩效记录视图
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_UserAssignView", TableDescription = "整单绩效记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "登记时间 DESC,工单编号", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收金额] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class UserAssignView : EMSModelViewWithId
    {
        /// <summary>
        /// Passes straight to the base constructor, so each field keeps its declared default.
        /// </summary>
        public UserAssignView() : base() { }

        #region Model下面无对应字段

        private string m连锁门店 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return this.m连锁门店; }
        }

        private DateTime m登记时间 = DateTime.MinValue;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记时间
        {
            get { return this.m登记时间; }
        }

        private string m工单编号 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 工单编号
        {
            get { return this.m工单编号; }
        }

        /// <summary>
        /// Hidden under the same ZZZ_Secret_Customer purview string that the other views here use
        /// for customer columns.
        /// </summary>
        private string m客户名称 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称
        {
            get { return this.m客户名称; }
        }

        private string m工单类型 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            get { return this.m工单类型; }
        }

        private string m制作任务 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 制作任务
        {
            get { return this.m制作任务; }
        }

        /// <summary>
        /// Named in the back-colour expression, so a rename must also change that string. The test
        /// is strictly less than zero: -120.00 turns the row Red, while the 0.00M default does not.
        /// </summary>
        private decimal m实收金额 = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收金额
        {
            get { return this.m实收金额; }
        }

        private string m绩效分类 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 绩效分类
        {
            get { return this.m绩效分类; }
        }

        private string m绩效职责 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 绩效职责
        {
            get { return this.m绩效职责; }
        }

        private string m绩效员工 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 绩效员工
        {
            get { return this.m绩效员工; }
        }

        /// <summary>
        /// Held with four decimal places and shown with format "p2". Under the standard .NET
        /// percent format, 0.1250 displays as 12.50%.
        /// </summary>
        private decimal m绩效比例 = 0.0000M;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnDataFormatString = "p2")]
        public decimal 绩效比例
        {
            get { return this.m绩效比例; }
        }

        /// <summary>
        /// Carries both the footer-compute attribute and a hide-by-purview attribute, and each
        /// names a different purview string.
        /// </summary>
        private decimal m绩效金额 = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        public decimal 绩效金额
        {
            get { return this.m绩效金额; }
        }

        private decimal m经验数值 = 0.00M;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 经验数值
        {
            get { return this.m经验数值; }
        }

        private bool m多人均分 = false;
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 多人均分
        {
            get { return this.m多人均分; }
        }

        private string m说明描述 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明描述
        {
            get { return this.m说明描述; }
        }

        /// <summary>
        /// Marked hidden, yet it is the column the strong-font condition tests. Because its default
        /// "" already satisfies IsNullOrEmpty, a row that keeps that default is shown in strong
        /// font.
        /// </summary>
        private string m审核 = "";
        [ModelPropertyData()]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string 审核
        {
            get { return this.m审核; }
        }

        #endregion
    }
}
