#region Using


using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

#endregion

namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 右键菜单命令
    /// </summary>
    public enum DXDgvEditorCmsMenuOperations
    {
        /// <summary>
        /// 无
        /// </summary>
        None,
        /// <summary>
        /// 删除
        /// </summary>
        Delete,
        /// <summary>
        /// 全部删除
        /// </summary>
        DeleteAll
    }
}
