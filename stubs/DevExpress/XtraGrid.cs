// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraGrid. GridControl
// is a DataGridView that shows its DataSource through the columns of its MainView (GridView or
// BandedGridView); row handles are the DataGridView's row indexes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        private BaseView mMainView;
        private object mDataSource;
        private int mFocusedRow = InvalidRowHandle;
        private bool mEditPending;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MainView = new GridView();
        }

        public BaseView MainView
        {
            get { return mMainView; }
            set
            {
                mMainView = value;
                if (value == null) return;
                value.GridControl = this;
                value.Sync();
            }
        }

        public new object DataSource
        {
            get { EndPendingEdit(); return mDataSource; }
            set
            {
                mDataSource = value;
                // an edit left open (a value that is no number) goes with the lines it was in, as the grid is rebound
                if (IsCurrentCellInEditMode) CancelEdit();
                // a list changed without notice (ArrayList) since it was last bound: its position is brought within it first
                if (value != null && BindingContext != null && BindingContext.Contains(value)) ((CurrencyManager)BindingContext[value]).Refresh();
                base.DataSource = value;
                if (mMainView != null) mMainView.Sync();
            }
        }

        /// <summary>
        /// A bound table's column that carries names for its values (ExtendedProperties "DisplayNames") shows the names.
        /// </summary>
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            DataTable table = mDataSource as DataTable ?? (mDataSource as DataView)?.Table;
            string field = e.ColumnIndex < 0 ? "" : Columns[e.ColumnIndex].DataPropertyName;
            System.Collections.IDictionary names = table != null && table.Columns.Contains(field) ? table.Columns[field].ExtendedProperties["DisplayNames"] as System.Collections.IDictionary : null;
            if (names == null || e.Value == null || !names.Contains(e.Value.ToString())) return;
            e.Value = names[e.Value.ToString()];
            e.FormattingApplied = true;
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            int row = CurrentCellAddress.Y < 0 ? InvalidRowHandle : CurrentCellAddress.Y;
            if (row == mFocusedRow) return;
            int previous = mFocusedRow;
            mFocusedRow = row;
            ColumnView view = mMainView as ColumnView;
            if (view != null) view.RaiseFocusedRowChanged(previous, row);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            GridView view = mMainView as GridView;
            if (view != null && e.RowIndex >= 0) view.RaiseRowCellClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (mMainView != null) mMainView.RaiseDoubleClick(e);
        }

        /// <summary>
        /// The view's KeyDown comes first; a key it handles is not processed by the grid (Enter does not move a row).
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (mMainView != null) mMainView.RaiseKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        /// <summary>
        /// The view's new-item row: Mono's DataGridView loses or crashes on a row typed into its own new row of a bound
        /// list, so a click below the rows adds an empty item to the list and moves to it. A list that makes no items
        /// itself (an ArrayList) gets its item from the view's InitNewRow handler.
        /// </summary>
        private void AddNewItem()
        {
            GridView view = mMainView as GridView;
            // NewItemRowPosition Top and Bottom act alike here. No new-item row is drawn; instead,
            // a click on empty grid space below the rows adds an item, which becomes the last row.
            // DevExpress draws a separate new-item row at the chosen position, and the user types
            // into that row.
            if (view == null || view.OptionsView.NewItemRowPosition == NewItemRowPosition.None || ReadOnly || mDataSource == null) return;
            EndEdit();
            DataTable table = mDataSource as DataTable ?? (mDataSource is DataView ? ((DataView)mDataSource).Table : null);
            IBindingList list = ListBindingHelper.GetList(mDataSource) as IBindingList;
            if (table != null) table.Rows.Add(table.NewRow());
            else if (list != null && list.AllowNew)
            {
                list.AddNew();
                if (list is ICancelAddNew) ((ICancelAddNew)list).EndNew(list.Count - 1);
            }
            else
            {
                view.RaiseInitNewRow(NewItemRowHandle);
                view.RefreshData();
                view.Sync();
            }
            if (Rows.Count > 0 && Columns.Count > 0) CurrentCell = Rows[Rows.Count - 1].Cells[0];
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (HitTest(e.X, e.Y).Type == DataGridViewHitTestType.None) AddNewItem();
        }

        /// <summary>
        /// A click on a cell whose column's ColumnEdit is a popup edit shows that popup over the cell, with the cell's value;
        /// the value the popup leaves is written back to the row.
        /// </summary>
        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            GridColumn column = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            RepositoryItemPopupContainerEdit item = column == null ? null : column.ColumnEdit as RepositoryItemPopupContainerEdit;
            if (item == null) return;
            PopupContainerEdit edit = new PopupContainerEdit { InPlaceItem = item, Bounds = GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) };
            Controls.Add(edit);
            edit.EditValue = ((ColumnView)mMainView).GetRowCellValue(e.RowIndex, column);
            edit.PopupClosed += delegate
            {
                object row = Rows[e.RowIndex].DataBoundItem;
                PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
                if (property != null && !property.IsReadOnly) property.SetValue(row, edit.EditValue);
                InvalidateRow(e.RowIndex);
                ((ColumnView)mMainView).RaiseCellValueChanged(e.RowIndex, column);
                BeginInvoke((Action)delegate { Controls.Remove(edit); });
            };
            edit.ShowPopup();
        }

        /// <summary>
        /// Scrolls the grid back to its first column, as a user dragging the scroll bar to the left: Mono's DataGridView keeps
        /// the first shown column of a grid scrolled sideways when its columns are cleared, and paints from it past their end.
        /// </summary>
        internal void ScrollToFirstColumn()
        {
            if (HorizontalScrollingOffset == 0) return;
            typeof(ScrollBar).GetMethod("OnScroll", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(HorizontalScrollBar, new object[] { new ScrollEventArgs(ScrollEventType.First, HorizontalScrollingOffset, 0, ScrollOrientation.HorizontalScroll) });
            HorizontalScrollBar.Value = 0;
        }

        /// <summary>
        /// A value typed into a cell without Enter reaches the bound item, and the bound row's edit ends, before the
        /// grid's data is read or the grid loses focus.
        /// </summary>
        internal void EndPendingEdit()
        {
            if (!mEditPending) return;
            mEditPending = false;
            EndEdit();
            if (mDataSource != null && BindingContext != null) ((CurrencyManager)BindingContext[mDataSource]).EndCurrentEdit();
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            mEditPending = !e.Cancel;
        }

        protected override void OnLeave(EventArgs e)
        {
            EndPendingEdit();
            base.OnLeave(e);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            ColumnView view = mMainView as ColumnView;
            if (view != null && e.RowIndex >= 0 && e.ColumnIndex >= 0) view.RaiseCellValueChanged(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn);
        }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer : XtraLocalizer<GridLocalizer> { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string mFieldName = "";
        private string mCaption = "";
        private int mVisibleIndex = -1;
        private int mWidth;
        internal ColumnView View;

        public string Name { get; set; }
        public object Tag { get; set; }

        public string FieldName { get { return mFieldName; } set { mFieldName = value ?? ""; Changed(); } }
        public string Caption { get { return mCaption; } set { mCaption = value ?? ""; Changed(); } }
        public int Width { get { return mWidth; } set { mWidth = value; Changed(); } }
        public int VisibleIndex { get { return mVisibleIndex; } set { mVisibleIndex = value; Changed(); } }
        public RepositoryItem ColumnEdit { get; set; }

        public bool Visible
        {
            get { return mVisibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                VisibleIndex = !value ? -1 : View == null ? 0 : View.Columns.Count(c => c.Visible);
            }
        }

        /// <summary>
        /// The header text: the caption, or the field name where no caption is set.
        /// </summary>
        public string GetCaption() { return mCaption.Length > 0 ? mCaption : mFieldName; }

        private void Changed()
        {
            if (View != null) View.Sync();
        }
    }

    public class GridColumnCollection : ChangeList<GridColumn>
    {
        private readonly ColumnView mView;

        internal GridColumnCollection(ColumnView view)
        {
            mView = view;
            Changed += mView.Sync;
        }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            return this.FirstOrDefault(c => c.FieldName == fieldName);
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = new GridColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = AddField(fieldName);
            column.Caption = caption;
            column.Visible = true;
            return column;
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = mView;
            base.InsertItem(index, item);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private int mInitCount;

        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        public int RowCount { get { return IsShown ? GridControl.Rows.Count : 0; } }

        public void BeginInit() { mInitCount++; }

        public void EndInit()
        {
            if (mInitCount > 0) mInitCount--;
            Sync();
        }

        protected bool IsShown { get { return GridControl != null && GridControl.MainView == this; } }

        /// <summary>
        /// Shows the view's current settings in the grid (not while the view is being initialised).
        /// </summary>
        internal void Sync()
        {
            if (IsShown && mInitCount == 0) OnSync(GridControl);
        }

        internal virtual void OnSync(GridControl grid) { }

        public object GetRow(int rowHandle)
        {
            if (IsShown) GridControl.EndPendingEdit();
            return IsShown && rowHandle >= 0 && rowHandle < GridControl.Rows.Count ? GridControl.Rows[rowHandle].DataBoundItem : null;
        }

        public DataRow GetDataRow(int rowHandle)
        {
            DataRowView row = GetRow(rowHandle) as DataRowView;
            return row == null ? null : row.Row;
        }

        public void RefreshData()
        {
            if (!IsShown || GridControl.DataSource == null || GridControl.BindingContext == null) return;
            ((CurrencyManager)GridControl.BindingContext[GridControl.DataSource]).Refresh();
        }

        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }

        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
    }

    public class ColumnView : BaseView
    {
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>The stand-in has no filter editor; never raised.</summary>
        public event FilterControlEventHandler FilterEditorCreated;

        public ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }

        public int FocusedRowHandle
        {
            get { return IsShown && GridControl.CurrentCellAddress.Y >= 0 ? GridControl.CurrentCellAddress.Y : GridControl.InvalidRowHandle; }
            set
            {
                // Negative handles are ignored here and leave focus where it was. This includes
                // NewItemRowHandle and InvalidRowHandle. DevExpress accepts the new-item handle,
                // which focuses that row, and also accepts negative group-row handles.
                if (!IsShown || value < 0 || value >= GridControl.Rows.Count) return;
                DataGridViewColumn first = GridControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (first == null) return;
                GridControl.CurrentCell = GridControl.Rows[value].Cells[first.Index];
                GridControl.ClearSelection();
                GridControl.Rows[value].Selected = true;
            }
        }

        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            PropertyDescriptor property = row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true);
            return property == null ? null : property.GetValue(row);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        /// <summary>
        /// The selected rows; with none selected, the focused row.
        /// </summary>
        public int[] GetSelectedRows()
        {
            if (!IsShown) return new int[0];
            int[] rows = GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            if (rows.Length == 0 && FocusedRowHandle >= 0) rows = new[] { FocusedRowHandle };
            return rows;
        }

        /// <summary>
        /// One visible column for each field of the data source (but a table column mapped as hidden), titled with the table column's caption.
        /// </summary>
        public void PopulateColumns()
        {
            if (GridControl == null || GridControl.DataSource == null) return;
            object source = GridControl.DataSource;
            DataTable table = source as DataTable ?? (source is DataView ? ((DataView)source).Table : null);
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(source);
            if (properties.Count == 0) return; // an empty untyped list has no columns to show yet
            BeginInit();
            Columns.Clear();
            foreach (PropertyDescriptor property in properties)
            {
                if (table != null && table.Columns.Contains(property.Name) && table.Columns[property.Name].ColumnMapping == MappingType.Hidden) continue;
                string caption = table != null && table.Columns.Contains(property.Name) ? table.Columns[property.Name].Caption : property.DisplayName;
                Columns.AddVisible(property.Name, caption);
            }
            EndInit();
        }

        internal override void OnSync(GridControl grid)
        {
            if (Columns.Count == 0 && grid.DataSource != null)
            {
                PopulateColumns();
                return;
            }
            PropertyDescriptorCollection properties = grid.DataSource == null ? null : ListBindingHelper.GetListItemProperties(grid.DataSource);
            grid.ScrollToFirstColumn();
            grid.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                PropertyDescriptor property = properties == null ? null : properties.Find(column.FieldName, true);
                DataGridViewColumn shown = property != null && property.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shown.Name = column.FieldName;
                shown.DataPropertyName = column.FieldName;
                shown.HeaderText = column.GetCaption();
                shown.Tag = column;
                if (column.Width > 0) shown.Width = column.Width;
                if (column.ColumnEdit is RepositoryItemPopupContainerEdit) shown.ReadOnly = true;
                grid.Columns.Add(shown);
            }
            // each column at least as wide as its header and its first rows' values (at most 300 pixels); where the
            // columns don't fit, the grid scrolls sideways
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                shown.MinimumWidth = Math.Min(300, 20 + grid.Rows.Cast<DataGridViewRow>().Take(5).Select(r => Convert.ToString(r.Cells[shown.Index].FormattedValue)).Concat(new[] { shown.HeaderText }).Max(t => TextRenderer.MeasureText(t, grid.Font).Width));
                shown.Width = Math.Max(shown.Width, shown.MinimumWidth);
            }
            if (grid.CurrentCell == null && grid.Rows.Count > 0) FocusedRowHandle = 0;
        }

        internal void RaiseFocusedRowChanged(int previous, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focused));
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column)
        {
            if (column != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FilterControlEventArgs : EventArgs { }

    public delegate void FilterControlEventHandler(object sender, FilterControlEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridView : ColumnView
    {
        public event RowCellClickEventHandler RowCellClick;
        public event InitNewRowEventHandler InitNewRow;

        public GridView()
        {
            OptionsView = new GridOptionsView(Sync);
            OptionsBehavior = new GridOptionsBehavior(Sync);
            OptionsSelection = new GridOptionsSelection(Sync);
        }

        public GridOptionsView OptionsView { get; }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }

        internal override void OnSync(GridControl grid)
        {
            base.OnSync(grid);
            grid.ReadOnly = !OptionsBehavior.Editable;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            // With ColumnAutoWidth on, the columns fill the width, but the minimum widths that
            // OnSync sets can still make the grid scroll sideways. DevExpress narrows auto-width
            // columns to fit the view, without a horizontal scroll bar.
            grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        internal void RaiseRowCellClick(DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = e.ColumnIndex >= 0 ? GridControl.Columns[e.ColumnIndex].Tag as GridColumn : null;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, column));
        }

        internal void RaiseInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new InitNewRowEventArgs(rowHandle)); }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }

        public int RowHandle { get; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class GridOptionsView
    {
        private readonly Action mChanged;
        private bool mShowIndicator = true;
        private bool mColumnAutoWidth = true;
        private NewItemRowPosition mNewItemRowPosition;

        internal GridOptionsView(Action changed) { mChanged = changed; }

        public bool ShowIndicator { get { return mShowIndicator; } set { mShowIndicator = value; mChanged(); } }
        public bool ColumnAutoWidth { get { return mColumnAutoWidth; } set { mColumnAutoWidth = value; mChanged(); } }
        public NewItemRowPosition NewItemRowPosition { get { return mNewItemRowPosition; } set { mNewItemRowPosition = value; mChanged(); } }
    }

    public class GridOptionsBehavior
    {
        private readonly Action mChanged;
        private bool mEditable = true;

        internal GridOptionsBehavior(Action changed) { mChanged = changed; }

        public bool Editable { get { return mEditable; } set { mEditable = value; mChanged(); } }
    }

    public class GridOptionsSelection
    {
        private readonly Action mChanged;
        private bool mMultiSelect;

        internal GridOptionsSelection(Action changed) { mChanged = changed; }

        public bool MultiSelect { get { return mMultiSelect; } set { mMultiSelect = value; mChanged(); } }
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
    }

    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>
    /// Shows its columns as a GridView does; the bands group them by caption.
    /// </summary>
    public class BandedGridView : GridView
    {
        /// <summary>
        /// The bands are a plain list that no sync reads or listens to. The grid therefore shows
        /// the columns flat, as a GridView does, with no band headers and no update when bands
        /// change. DevExpress draws each visible band as a header spanning its columns.
        /// </summary>
        public ChangeList<GridBand> Bands { get; } = new ChangeList<GridBand>();
    }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        /// <summary>
        /// Adding a column here changes neither its OwnerBand nor the view's Columns. In
        /// DevExpress, a column added to a band's Columns gets that band as its OwnerBand.
        /// </summary>
        public ChangeList<BandedGridColumn> Columns { get; } = new ChangeList<BandedGridColumn>();
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
    }
}
