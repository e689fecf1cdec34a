/*
 * Describes a read-only row of the GSS_RoleCenter4Common4UserToolBar4InformsRecentView view, keyed
 * on Id, paged and ordered by 时间 descending. Each property exposes a private field through a
 * getter only, and each field starts as string.Empty, so nothing in the class changes a value
 * after construction. Colour is marked hidden, while the other six columns get fixed widths.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// Paging is switched on without a PagingSize, unlike the today view, so the page size is
    /// whatever the attribute holds when that property is not set.
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "GSS_RoleCenter4Common4UserToolBar4InformsRecentView",
        TableDescription = "",
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "Id",
        OrderByString = "时间 DESC",
        IsEnablePaging = true)]
    public class RoleCenter4Common4UserToolBar4InformsRecentView : EMSModelViewWithId
    {
        #region 构造方法
        public RoleCenter4Common4UserToolBar4InformsRecentView()
            : base()
        {
        }
        #endregion
        #region 字段及其属性
        #region 时间
        /// <summary>
        /// 时间 is a string rather than a DateTime, so this class does no date parsing or formatting;
        /// the value comes back exactly as held.
        /// </summary>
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
        #region 主题
        private string m主题 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 180)]
        /// <summary>
        /// 主题
        /// </summary>
        public string 主题
        {
            get
            {
                return this.m主题;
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
        #region 内容
        private string m内容 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 200)]
        /// <summary>
        /// 内容
        /// </summary>
        public string 内容
        {
            get
            {
                return this.m内容;
            }
        }
        #endregion
        #region 有效
        private string m有效 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 有效
        /// </summary>
        public string 有效
        {
            get
            {
                return this.m有效;
            }
        }
        #endregion
        #region Colour
        /// <summary>
        /// Colour carries EMSModelViewColumn2Hidden instead of an EMSModelViewColumn width, which
        /// sets it apart from the six sized columns; like them it has only a getter.
        /// </summary>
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
