/*
 * Lists business objects and their operation names from the SYS_OperationLogModelActionsView
 * table, sorted by object and then by operation. Unlike the other views here, its attributes set
 * neither paging nor no-lock reads, and both columns use default column settings.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 具有日志的对象动作列表
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_OperationLogModelActionsView", TableDescription = "具有日志的对象动作列表")]
    [EMSModelViewTable(KeyColumnName = "",  OrderByString = "业务对象,操作名称")]
    public class OperationLogModelActionsView : EMSModelView
    {
        /// <summary>
        /// Both fields start empty and are only ever read.
        /// </summary>
        private string m业务对象 = string.Empty;
        private string m操作名称 = string.Empty;

        /// <summary>
        /// 业务对象
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 业务对象
        {
            get { return m业务对象; }
        }

        /// <summary>
        /// 操作名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 操作名称
        {
            get { return m操作名称; }
        }


    }
}
