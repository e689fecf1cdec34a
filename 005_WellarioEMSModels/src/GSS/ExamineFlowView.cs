/*
 * Holds one row of the GSS_ExamineFlowView view as a plain serializable object. The class
 * attributes name the table, make Id the key column, turn on paging and order rows by 创建时间, while
 * each property sets its own column width. The five values live in private fields behind public
 * getters and setters, so a row can be filled or edited one property at a time in any order. No
 * property checks or converts what it is given.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 审批流程对象
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "GSS_ExamineFlowView",
        TableDescription = "审批流程对象",
        QueryNoLock = true)]
    [EMSModelViewTable(
        KeyColumnName = "Id",
        OrderByString = "创建时间",
        IsEnablePaging = true)]
    public class ExamineFlowView : EMSModelViewWithId
    {
        #region 构造方法
        /// <summary>
        /// 审批流程对象
        /// </summary>
        public ExamineFlowView()
            : base()
        {
        }
        #endregion
        #region 字段及其属性
        #region Id
        /// <summary>
        /// Starts as Guid.Empty, which is the key column's value on any instance that was never
        /// given an Id, so two unassigned instances share the same key value.
        /// </summary>
        private Guid mId = Guid.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn()]
        /// <summary>
        /// Id
        /// </summary>
        public Guid Id
        {
            get
            {
                return this.mId;
            }
            set
            {
                this.mId = value;
            }
        }
        #endregion
        #region 流程编号
        /// <summary>
        /// Text fields start as string.Empty rather than null, so reading 流程编号, 流程名称, 对象名称 or 关键字段
        /// on a new instance gives an empty string; each setter stores whatever it receives, null
        /// included.
        /// </summary>
        private string m流程编号 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 流程编号
        /// </summary>
        public string 流程编号
        {
            get
            {
                return this.m流程编号;
            }
            set
            {
                this.m流程编号 = value;
            }
        }
        #endregion
        #region 流程名称
        private string m流程名称 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 流程名称
        /// </summary>
        public string 流程名称
        {
            get
            {
                return this.m流程名称;
            }
            set
            {
                this.m流程名称 = value;
            }
        }
        #endregion
        #region 对象名称
        private string m对象名称 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 100)]
        /// <summary>
        /// 对象名称
        /// </summary>
        public string 对象名称
        {
            get
            {
                return this.m对象名称;
            }
            set
            {
                this.m对象名称 = value;
            }
        }
        #endregion
        #region 关键字段
        private string m关键字段 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 80)]
        /// <summary>
        /// 关键字段
        /// </summary>
        public string 关键字段
        {
            get
            {
                return this.m关键字段;
            }
            set
            {
                this.m关键字段 = value;
            }
        }
        #endregion
        #region 创建时间
        /// <summary>
        /// Taken from DateTime.Now when the object is built, so a new instance carries its local
        /// creation moment until the setter replaces it; this is also the column named in the
        /// view's order string.
        /// </summary>
        private DateTime m创建时间 = DateTime.Now;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(
            ColumnManulSetAutoWidth = 120)]
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime 创建时间
        {
            get
            {
                return this.m创建时间;
            }
            set
            {
                this.m创建时间 = value;
            }
        }
        #endregion
        #endregion
    }
}
