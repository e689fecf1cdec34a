// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraPivotGrid and
// DevExpress.XtraCharts; both controls plainly show their data as a table.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }

    public class PivotGridField
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
    }

    /// <summary>
    /// Shows its DataSource as a table with one column for each visible field outside the filter area:
    /// the row fields, then the column fields, then the data fields.
    /// </summary>
    public class PivotGridControl : DataGridView
    {
        public PivotGridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            ReadOnly = true;
            Fields.Changed += RefreshData;
        }

        public ChangeList<PivotGridField> Fields { get; } = new ChangeList<PivotGridField>();

        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value; RefreshData(); }
        }

        public void RefreshData()
        {
            Columns.Clear();
            var shown = Fields.Where(f => f.Visible && f.Area != PivotArea.FilterArea)
                .OrderBy(f => f.Area == PivotArea.DataArea ? 2 : (int)f.Area).ThenBy(f => f.AreaIndex);
            foreach (PivotGridField field in shown)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { Name = field.FieldName, DataPropertyName = field.FieldName };
                column.HeaderText = string.IsNullOrEmpty(field.Caption) ? field.FieldName : field.Caption;
                if (field.Width > 0) column.Width = field.Width;
                Columns.Add(column);
            }
        }
    }
}

namespace DevExpress.XtraPivotGrid.Localization
{
    public class PivotGridLocalizer : XtraLocalizer<PivotGridLocalizer> { }
}

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Shows the rows of its DataSource as a table, one column for each field.
    /// </summary>
    public class ChartControl : DataGridView
    {
        public ChartControl()
        {
            AllowUserToAddRows = false;
            ReadOnly = true;
        }
    }

    public class HotTrackEventArgs : EventArgs
    {
        public HotTrackEventArgs(object hitObject) { Object = hitObject; }

        public object Object { get; }
    }

    public delegate void HotTrackEventHandler(object sender, HotTrackEventArgs e);
}
