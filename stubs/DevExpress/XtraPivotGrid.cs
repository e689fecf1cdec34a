// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraPivotGrid and
// DevExpress.XtraCharts; the pivot grid shows its data grouped by its row and column fields with its data
// fields summed, the chart plainly as a table.
using System;
using System.Collections.Generic;
using System.Data;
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
    /// the row fields, then the column fields, then the data fields. With data fields, a DataTable source
    /// is shown grouped: one row for each set of row and column field values, its data fields summed.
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

        private object mDataSource;

        public new object DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; RefreshData(); }
        }

        public void RefreshData()
        {
            base.DataSource = null;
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
            base.DataSource = Summed(mDataSource, shown.ToList());
        }

        /// <summary>
        /// The source's rows grouped by the values of the shown row and column fields, each shown data field
        /// summed within its group; the source itself when it is no DataTable or no data field is shown.
        /// </summary>
        private static object Summed(object source, List<PivotGridField> shown)
        {
            DataTable table = source as DataTable;
            if (table == null || !shown.Any(f => f.Area == PivotArea.DataArea)) return source;
            List<PivotGridField> keys = shown.Where(f => f.Area != PivotArea.DataArea && table.Columns.Contains(f.FieldName)).ToList();
            List<PivotGridField> data = shown.Where(f => f.Area == PivotArea.DataArea && table.Columns.Contains(f.FieldName)).ToList();
            DataTable result = new DataTable();
            foreach (PivotGridField f in keys) result.Columns.Add(f.FieldName, table.Columns[f.FieldName].DataType);
            foreach (PivotGridField f in data) result.Columns.Add(f.FieldName, typeof(decimal));
            Dictionary<string, DataRow> groups = new Dictionary<string, DataRow>();
            foreach (DataRow row in table.Rows)
            {
                string key = string.Join("\u0001", keys.Select(f => Convert.ToString(row[f.FieldName])));
                DataRow sum;
                if (!groups.TryGetValue(key, out sum))
                {
                    sum = result.NewRow();
                    foreach (PivotGridField f in keys) sum[f.FieldName] = row[f.FieldName];
                    foreach (PivotGridField f in data) sum[f.FieldName] = 0m;
                    result.Rows.Add(sum);
                    groups.Add(key, sum);
                }
                foreach (PivotGridField f in data)
                    if (row[f.FieldName] != DBNull.Value) sum[f.FieldName] = (decimal)sum[f.FieldName] + Convert.ToDecimal(row[f.FieldName]);
            }
            return result;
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
