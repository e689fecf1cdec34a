/*
 * Describes a read-only row of the GSS_RoleCenter4Common4UserToolBar4LogysTodayView view, keyed on
 * Id, ordered by 时间 descending and paged 50 rows at a time. Three band attributes split eight of
 * the nine columns into groups shown in order 0, 1, 2: 基础 takes 时间, 共享, 标签 and 标题, 客户 takes 客户 and
 * 联络, and 人员 takes 登记 and 参与. Colour is in no band and is marked hidden. Each field is set only by
 * its initializer and read through a getter.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// Band columns are named by string, so each entry in a BandColumns array must match a property
    /// name exactly; renaming 标题, for example, means changing the 基础 array too, or that array names
    /// a column this class no longer has.
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "GSS_RoleCenter4Common4UserToolBar4LogysTodayView",
        TableDescription = "",
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "Id",
        OrderByString = "时间 DESC",
        IsEnablePaging = true,
        PagingSize = 50)]
    [EMSModelViewTableBand(
        BandDisplayOrder = 0,
        BandName = "基础",
        BandColumns = new string[] { "时间", "共享", "标签", "标题" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 1,
        BandName = "客户",
        BandColumns = new string[] { "客户", "联络" })]
    [EMSModelViewTableBand(
        BandDisplayOrder = 2,
        BandName = "人员",
        BandColumns = new string[] { "登记", "参与" })]
    public class RoleCenter4Common4UserToolBar4LogysTodayView : EMSModelViewWithId
    {
        #region 构造方法
        public RoleCenter4Common4UserToolBar4LogysTodayView()
            : base()
        {
        }
        #endregion
        #region 字段及其属性
        #region 时间
        // 时间 is both the sort column and the first member of the 基础 band; it is kept as text, and
        // this class does no date conversion on it.
        private string m时间 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 130)]
        /// <summary>
        /// 时间
        /// </summary>
        public string 时间
        {
            get
            {
                return this.m时间;
            }
        }
        #endregion
        #region 共享
        // 共享 is the only bool column here and defaults to false, so a row whose value is never
        // filled reads as false.
        private bool m共享 = false;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 65)]
        /// <summary>
        /// 共享
        /// </summary>
        public bool 共享
        {
            get
            {
                return this.m共享;
            }
        }
        #endregion
        #region 标签
        private string m标签 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 标签
        /// </summary>
        public string 标签
        {
            get
            {
                return this.m标签;
            }
        }
        #endregion
        #region 标题
        private string m标题 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 180)]
        /// <summary>
        /// 标题
        /// </summary>
        public string 标题
        {
            get
            {
                return this.m标题;
            }
        }
        #endregion
        #region 客户
        private string m客户 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 200)]
        /// <summary>
        /// 客户
        /// </summary>
        public string 客户
        {
            get
            {
                return this.m客户;
            }
        }
        #endregion
        #region 联络
        private string m联络 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 联络
        /// </summary>
        public string 联络
        {
            get
            {
                return this.m联络;
            }
        }
        #endregion
        #region 登记
        private string m登记 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 65)]
        /// <summary>
        /// 登记
        /// </summary>
        public string 登记
        {
            get
            {
                return this.m登记;
            }
        }
        #endregion
        #region 参与
        private string m参与 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 参与
        /// </summary>
        public string 参与
        {
            get
            {
                return this.m参与;
            }
        }
        #endregion
        #region Colour
        // Colour is left out of all three bands and carries EMSModelViewColumn2Hidden, so it has
        // neither a band nor a width.
        private string mColour = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        /// <summary>
        /// Colour
        /// </summary>
        public string Colour
        {
            get
            {
                return this.mColour;
            }
        }
        #endregion
        #endregion
    }
}
