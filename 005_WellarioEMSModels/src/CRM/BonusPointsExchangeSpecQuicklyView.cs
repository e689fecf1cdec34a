/*
 * Read-only model for the "积分兑换快速查询" view. Its attributes map it to
 * CRM_BonusPointsExchangeSpecQuicklyView, read without locks, keyed and sorted by 编号, and paged 50
 * rows at a time. The four properties have getters only, and this class never writes their private
 * fields.
 */
using System;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Windows.Forms;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 积分兑换快速查询
    /// </summary>
    [Serializable]
    [ModelData(TableName = @"CRM_BonusPointsExchangeSpecQuicklyView", DatabaseAppName = @"Wellario.EMS.Models", TableDescription = @"积分兑换快速查询", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = @"编号", OrderByString = @"编号", IsEnablePaging = true, PagingSize = 50)]
    public class BonusPointsExchangeSpecQuicklyView : EMSModelView
    {
        #region 构造方法

        /// <summary>
        /// Creates the object with every field at its initializer value: empty strings and a 积分 of
        /// 0.
        /// </summary>
        public BonusPointsExchangeSpecQuicklyView()
        {
        }

        #endregion
        #region 属性

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        {
            // Getter only, so 编号 can't be assigned through the property.
            get { return this.m编号; }
        }
        private string m编号 = string.Empty;

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 名称
        {
            get { return this.m名称; }
        }
        private string m名称 = string.Empty;

        /// <summary>
        /// 积分
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public long 积分
        {
            // 积分 is a long, not an int, and starts at 0.
            get { return this.m积分; }
        }
        private long m积分 = 0;

        /// <summary>
        /// 备注
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 备注
        {
            // Each column's ColumnManulSetAutoWidth gives its own width: 80, 150, 100 and 120.
            get { return this.m备注; }
        }
        private string m备注 = string.Empty;
        #endregion
    }
}
