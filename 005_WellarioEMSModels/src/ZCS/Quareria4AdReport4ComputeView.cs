/*
 * Row shape for ZCS_Quareria4AdReport4ComputeView, whose data is fetched by a stored procedure
 * (IsExecuteBySP), keyed by 记录编号 and ordered by DisplayOrder. Every property has both getter and
 * setter over a plain backing field, so a loader can fill the object through the properties.
 */
using System;

namespace Wellario.EMS.Models.ZCS
{
    using Dalsalia.Data.Attributes;
    using System;

    /// <summary>
    /// 定制开发（selderix）广告系统数据推送视图
    /// </summary>
    [Serializable,
    ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ZCS_Quareria4AdReport4ComputeView",
    TableDescription = "定制开发（selderix）广告系统数据推送视图"),
    EMSModelViewTable(KeyColumnName = "记录编号", OrderByString = "DisplayOrder", IsExecuteBySP = true)]
    public class Quareria4AdReport4ComputeView : EMSModelView
    {
        #region 属性视图查询

        /// <summary>
        /// The month is held as an int; no format or range is checked here.
        /// </summary>
        private int m统计月份;
        /// <summary>
        /// 统计月份
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public int 统计月份
        {
            get { return m统计月份; }
            set { this.m统计月份 = value; }
        }

        /// <summary>
        /// Key column named in the class attribute; with no initializer this string starts as null,
        /// not empty, until set.
        /// </summary>
        private string m记录编号;
        /// <summary>
        /// 记录编号
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 记录编号
        {
            get { return m记录编号; }
            set { this.m记录编号 = value; }
        }

        private string m逻辑分组;
        /// <summary>
        /// 逻辑分组
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 逻辑分组
        {
            get { return m逻辑分组; }
            set { this.m逻辑分组 = value; }
        }

        private string m逻辑单位;
        /// <summary>
        /// 逻辑单位
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 逻辑单位
        {
            get { return m逻辑单位; }
            set { this.m逻辑单位 = value; }
        }

        /// <summary>
        /// Monthly sales amount as a decimal, 0 until set.
        /// </summary>
        private decimal m月销售额;
        /// <summary>
        /// 月销售额
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 月销售额
        {
            get { return m月销售额; }
            set { this.m月销售额 = value; }
        }

        private string m负责人员;
        /// <summary>
        /// 负责人员
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 负责人员
        {
            get { return m负责人员; }
            set { this.m负责人员 = value; }
        }
        /// <summary>
        /// Integer position, 0 until set; at width 80 it is the narrowest column.
        /// </summary>
        private int m显示顺序;
        /// <summary>
        /// 显示顺序
        /// </summary>
        [ModelPropertyData, EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 显示顺序
        {
            get { return m显示顺序; }
            set { this.m显示顺序 = value; }
        }

        #endregion 属性视图查询
    }
}
