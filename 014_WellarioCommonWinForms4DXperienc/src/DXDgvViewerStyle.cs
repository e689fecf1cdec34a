/*
 * Picks between two DevExpress grid layouts, a plain grid or a banded grid, for a viewer.
 */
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
    /// Grid is 0 and BandedGrid is 1 by declaration order, so reordering changes their integer
    /// values.
    /// </summary>
    public enum DXDgvViewerStyle
    {
        /// <summary>
        /// The grid.
        /// </summary>
        Grid,

        /// <summary>
        /// The banded grid.
        /// </summary>
        BandedGrid,
    }
}
