#region Using



using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;


#endregion

namespace Wellario.Common.WinForms4DXperience
{
    #region DXDgvViewerFormatConditionUserFor

    /// <summary>
    /// 格式化条件应用对象
    /// </summary>
    public enum DXDgvViewerFormatConditionUserFor
    {
        /// <summary>
        /// 文本
        /// </summary>
        ForeColor,

        /// <summary>
        /// 背景
        /// </summary>
        BackColor,

        /// <summary>
        /// 强调
        /// </summary>
        StrongFont
    }
    #endregion
}
