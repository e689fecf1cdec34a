/*
 * Read-only description of one flow-history view for an info form: the info type, a display name,
 * the operation to run, the related bill type, and which columns to hide or sum.
 */
using System;
using Wellario.EMS.Models.GSS;
using DevExpress.XtraEditors;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore;
namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 当前信息界面属性流转明细对象
    /// </summary>
    public class FormInfoFlowHistoryItem
    {
        /// <summary>
        /// Exposed directly by the properties below; callers get the array itself, so changes to
        /// its elements are visible here too.
        /// </summary>
        private string[] columnsToHidden;
        private string[] columnsToSum;
        private Type infoType;
        private string name;
        private string operation;
        private Type relativeBill;
        /// <summary>
        /// 信息类型
        /// </summary>
        public Type InfoType => infoType;
        /// <summary>
        /// 流转记录界面名称
        /// </summary>
        public string Name => name;
        /// <summary>
        /// 操作名称，通常来说是执行的SQL语句名称
        /// </summary>
        public string Operation => operation;
        /// <summary>
        /// 相关联的单据类型
        /// </summary>
        public Type RelativeBill => relativeBill;
        /// <summary>
        /// 需要隐藏的列
        /// </summary>
        public string[] ColumnsToHidden => columnsToHidden;
        /// <summary>
        /// 需要求和的列
        /// </summary>
        public string[] ColumnsToSum => columnsToSum;
    }
}
