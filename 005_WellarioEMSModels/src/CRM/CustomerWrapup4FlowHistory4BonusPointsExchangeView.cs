/*
 * Declares a read-only row model for CRM_CustomerWrapup4FlowHistory4BonusPointsExchangeView, keyed
 * on 兑换单号 and paged 50 rows at a time. It is ordered by Sys4CreateTime DESC, a column that is not
 * a property here. The point columns are long values starting at 0, and the rest are strings
 * starting empty.
 */
using System;
using System.Windows.Forms;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// The strong-font expression tests [审核人员]. Since m审核人员 starts as string.Empty, a row whose
    /// field is never written matches and gets strong font, while one holding a name does not.
    /// Renaming 审核人员 means editing this string.
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerWrapup4FlowHistory4BonusPointsExchangeView"
        , TableDescription = "客户兑换记录")]
    [EMSModelViewTable(
         KeyColumnName = "兑换单号"
        , OrderByString = "Sys4CreateTime DESC"
        , IsEnablePaging = true
        , PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(
        Expression = "IsNullOrEmpty([审核人员])=True")]
    public class CustomerWrapup4FlowHistory4BonusPointsExchangeView : EMSModelView
    {
        #region  // Properties

        private string m兑换单号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 兑换单号
        { get { return this.m兑换单号; } }

        private string m联系人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联系人员
        { get { return this.m联系人员; } }

        /// <summary>
        /// 兑前积分, 兑换积分 and 兑后积分 are three separate columns. This class never derives one from the
        /// others, so each is read as its own stored value.
        /// </summary>
        private long m兑前积分 = 0;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 兑前积分
        { get { return this.m兑前积分; } }

        /// <summary>
        /// 兑换积分 is the only column with EMSModelViewColumn2Compute, and it is tied to the
        /// ZZZ_Secret_GridFooter purview string.
        /// </summary>
        private long m兑换积分 = 0;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public long 兑换积分
        { get { return this.m兑换积分; } }

        private long m兑后积分 = 0;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public long 兑后积分
        { get { return this.m兑后积分; } }

        private string m经手人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员
        { get { return this.m经手人员; } }

        private string m审核人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核人员
        { get { return this.m审核人员; } }

        /// <summary>
        /// 审核时间 is a string, not a DateTime, and starts as string.Empty.
        /// </summary>
        private string m审核时间 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间
        { get { return this.m审核时间; } }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        { get { return this.m说明备注; } }

        #endregion
    }
}
