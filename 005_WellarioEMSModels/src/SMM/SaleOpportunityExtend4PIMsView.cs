/*
 * Holds one read-only row of the communication records kept against a sales opportunity, keyed on
 * Id, paged at 30 rows and ordered by the string "时间" with no direction given. Two class
 * attributes format rows by the 类型 column: rows where 类型 is '阶段' get a LightBlue background, and
 * rows where 类型 is '提醒' get a strong font. Unlike the marketing views in this set, QueryNoLock is
 * not given for this table. All properties expose only getters over private fields with fixed
 * start values.
 */
using System;
namespace Wellario.EMS.Models.SMM
{
    /// <summary>
    /// 【SMM_SaleOpportunityExtend4PIMsView:机会沟通记录】实体类
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityExtend4PIMsView", TableDescription = "机会沟通记录")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "时间", IsEnablePaging = true, PagingSize = 30)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[类型] = '阶段'", ColorName = @"LightBlue")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "[类型] = '提醒'")]
    public class SaleOpportunityExtend4PIMsView : EMSModelViewWithId
    {
        #region Model
        /// <summary>
        /// String fields start empty and the bool starts false, so an instance that was never
        /// filled reads as an empty, not-valid record.
        /// </summary>
        private string m类型 = string.Empty;
        private bool m有效 = false;
        private string m标签 = string.Empty;
        private string m主题 = string.Empty;
        private string m内容 = string.Empty;
        private string m人员 = string.Empty;
        /// <summary>
        /// DateTime.MinValue marks a time that was never assigned; the order string "时间" names this
        /// column.
        /// </summary>
        private DateTime m时间 = DateTime.MinValue;
        private Guid mId = Guid.Empty;
        private string mModel = string.Empty;
        private int mInnerOrder = 0;
        private bool mIsComplete = false;
        private string mExtendObject = string.Empty;
        private string mExtendObjectCode = string.Empty;
        /// <summary>
        /// 类型
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 类型
        {
            // Both row-format expressions on the class test [类型] by name, and this is the column
            // marked ColumnForceBringToClient.
            get { return m类型; }
        }
        /// <summary>
        /// 有效
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 有效
        {
            get { return m有效; }
        }
        /// <summary>
        /// 标签
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 标签
        {
            get { return m标签; }
        }
        /// <summary>
        /// 主题
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 220)]
        public string 主题
        {
            get { return m主题; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 内容
        {
            get { return m内容; }
        }
        /// <summary>
        /// 人员
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 人员
        {
            get { return m人员; }
        }
        /// <summary>
        /// 时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public DateTime 时间
        {
            // Rows are ordered by this column, and with no DESC in the order string an SQL
            // ordering puts earlier times first.
            get { return m时间; }
        }
        /// <summary>
        /// Model
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public string Model
        {
            // Hidden from display while still declared with a plain EMSModelViewColumn attribute
            // and no width.
            get { return mModel; }
        }
        /// <summary>
        /// 【Inner】显示排序
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Hidden()]
        public int InnerOrder
        {
            // Starts at 0 and is hidden; the view's order string is "时间", not this column.
            get { return mInnerOrder; }
        }
        #endregion
    }
}
