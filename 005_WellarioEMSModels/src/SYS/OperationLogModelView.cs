/*
 * Describes a read-only, paged grid of operation log rows bound to the SYS_OperationLogModelView
 * table, with one string property per column. Each property only returns its m-prefixed backing
 * field, so a row shows whatever those fields hold, and they start as empty strings. The class
 * attributes name 日志时间 as the key column, order by Sys4CreateTime and set 50 rows per page. Unlike
 * OperationLogView, it has no 业务对象 or 对象编号 column and no band grouping.
 */
using System;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 业务对象操作日志模型视图
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_OperationLogModelView", TableDescription = "业务对象操作日志记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "日志时间", OrderByString = "Sys4CreateTime", IsEnablePaging = true, PagingSize = 50)]
    public class OperationLogModelView : EMSModelView
    {
        #region Fields
        /// <summary>
        /// Every field starts as string.Empty rather than null, so an unfilled column reads as an
        /// empty string, never null.
        /// </summary>
        private string m连锁门店 = string.Empty;
        private string m日志时间 = string.Empty;
        private string m操作名称 = string.Empty;
        private string m操作说明 = string.Empty;
        private string m员工编号 = string.Empty;
        private string m员工姓名 = string.Empty;
        #endregion

        #region 构造函数
        public OperationLogModelView() { }
        #endregion

        #region Properties
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 日志时间
        {
            get { return m日志时间; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 操作名称
        {
            get { return m操作名称; }
        }

        /// <summary>
        /// This column carries both the hidden marker and ColumnForceBringToClient = true, and it
        /// is the only column in this view with that flag.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public string 操作说明
        {
            get { return m操作说明; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 员工编号
        {
            get { return m员工编号; }
        }

        [Dalsalia.Data.Attributes.ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 员工姓名
        {
            get { return m员工姓名; }
        }
        #endregion
    }
}
