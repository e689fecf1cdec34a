/*
 * Paged grid model listing preset reminders per customer. Rows are keyed on Id, sorted by
 * Sys4CreateTime DESC so the newest come first, and fetched 50 per page. All six columns are
 * strings that start empty and expose getters only.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户预设提醒视图
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerDefaultReminderView", TableDescription = "预设提醒视图")]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    public class CustomerDefaultReminderView : EMSModelViewWithId
    {
        #region 字段变量

        private string m客户编号 = string.Empty;
        private string m客户名称 = string.Empty;
        private string m提醒类型 = string.Empty;
        private string m提醒时机 = string.Empty;
        private string m提醒内容 = string.Empty;
        private string m适用角色 = string.Empty;

        #endregion

        public CustomerDefaultReminderView() { }

        #region 属性实现

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 客户编号
        {
            // The only column in this view flagged ColumnForceBringToClient.
            get { return this.m客户编号; }
        }

        /// <summary>
        ///  客户名称
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 客户名称
        {
            // Tied to the ZZZ_Secret_Customer purview, the same one used for 客户名称 in the card
            // view.
            get { return this.m客户名称; }
        }

        /// <summary>
        ///  提醒类型
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 提醒类型
        {
            // Marked for translation through Wellario.EMS.Models.BDC.EnumItem.
            get { return this.m提醒类型; }
        }

        /// <summary>
        /// 提醒时机
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 170)]
        public string 提醒时机
        {
            get { return this.m提醒时机; }
        }

        /// <summary>
        ///  提醒内容
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 提醒内容
        {
            get { return this.m提醒内容; }
        }

        /// <summary>
        ///  适用角色
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 适用角色
        {
            // At width 300 this is the widest column in the view.
            get { return this.m适用角色; }
        }

        #endregion
    }
}
