/*
 * Holds one read-only row of the demand items recorded against a sales opportunity, keyed on Id
 * and paged at 30 rows. The order string "重要程度 DESC" puts the most important demands first:
 * importance values 3, 8 and 5 list as 8, 5, 3. All properties are getters over private fields
 * with fixed start values.
 */
using System;
namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 【SMM_SaleOpportunityExtend4SaleOpportunityDemandView:机会需求记录】实体类
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityExtend4SaleOpportunityDemandView", TableDescription = "机会需求记录")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "重要程度 DESC", IsEnablePaging = true, PagingSize = 30)]
    public class SaleOpportunityExtend4SaleOpportunityDemandView : EMSModelViewWithId
    {
        #region Model
        private string m需求主题 = string.Empty;
        /// <summary>
        /// The three degree fields start at 0, so an unfilled row sorts with the lowest importance.
        /// </summary>
        private int m重要程度 = 0;
        private int m满足程度 = 0;
        private int m实际满足 = 0;
        private string m操作人员 = string.Empty;
        private DateTime m更新日期 = DateTime.MinValue;
        /// <summary>
        /// 需求主题
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 需求主题
        {
            get { return m需求主题; }
        }
        /// <summary>
        /// 重要程度
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 重要程度
        {
            // The column named in the order string; equal values keep no defined order relative to
            // each other under that string alone.
            get { return m重要程度; }
        }
        /// <summary>
        /// 满足程度
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 满足程度
        {
            get { return m满足程度; }
        }
        /// <summary>
        /// 实际满足
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 实际满足
        {
            get { return m实际满足; }
        }
        /// <summary>
        /// 操作人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 操作人员
        {
            get { return m操作人员; }
        }
        /// <summary>
        /// 更新日期
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public DateTime 更新日期
        {
            // DateTime.MinValue is the start value, standing for a date that was never assigned.
            get { return m更新日期; }
        }
        #endregion
    }
}
