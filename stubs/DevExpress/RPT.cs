// Stand-in for the DevExpress WinForms suite, which no registry serves: only the members that the RPT
// reports call, written from those callers. This file: the pivot grid's cell-value event arguments.
using System;

namespace DevExpress.XtraPivotGrid
{
    public class PivotCellValueEventArgs : EventArgs
    {
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
}
