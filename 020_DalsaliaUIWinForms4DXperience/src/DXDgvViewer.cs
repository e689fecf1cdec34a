/*
 * A user control wrapping a DevExpress GridControl that shows a DataTable. Its current view is
 * held both as a BaseView and in a typed slot, either GridView or BandedGridView. Cell reads go
 * through GetRowCellValue, which tries the banded view before the plain one and turns any miss or
 * failed cast into default(T). GetSelectedRowCellValue builds on GetRowCellValue, and
 * PositionToRow(object) supplies KeyColumnName as the column. Per-column layout settings,
 * format-condition lists and selection state sit in fields that the public properties expose.
 * DXDgvViewerUnboundColumn and DXDgvViewerFormatCondition describe an unbound column and a
 * conditional format through mostly get-only properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dalsalia.Utilities;
using Dalsalia.UI.WinForms4DXperience.Properties;
using Dalsalia.UI.WinForms4DXperience.Localizer;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 检视者视图
    /// </summary>
    public class DXDgvViewer : DevExpress.XtraEditors.XtraUserControl
    {
        #region 属性
        private bool m_DynOper = false;
        /// <summary>
        /// The view that mColumns reads its column list from; GetRowCellValue checks the column
        /// name against it before reading.
        /// </summary>
        private DevExpress.XtraGrid.Views.Base.BaseView m_CurView;
        /// <summary>
        /// Typed slot for the view when it is a plain GridView. View4Grid returns it, and the read
        /// paths fall back to it when no banded view is held.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView m_GridView;
        /// <summary>
        /// Typed slot for a BandedGridView; whenever it is non-null it takes priority over
        /// m_GridView in both cell and selection reads.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView m_BandedGridView;
        /// <summary>
        /// 当前的视图
        /// </summary>
        public DevExpress.XtraGrid.Views.Base.BaseView CurView
        { get { return this.m_CurView; } }

        /// <summary>
        /// 当前视图如果是 GridView，则尝试取出来。否则为 null
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View4Grid 
        { get { return this.m_GridView; } }

        /// <summary>
        /// 当前视图如果是 BandedGridView，则尝试取出来。否则为 null
        /// </summary>
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView View4BandedGrid
        { get { return this.m_BandedGridView; } } 
        #endregion

        #region 事件
        /// <summary>
        /// 事件：当布局文件已导入完毕
        /// </summary>
        public event EventHandler<DXDgvViewerLayoutExportEventArgs> OnLayoutExport;

        /// <summary>
        /// 当要导入布局文件时，是否请停止工作
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsStopLayoutExport
        {
            get { return this.m_IsStopLayoutExport; }
            set { this.m_IsStopLayoutExport = value; }
        }

        /// <summary>
        /// 事件：当用户正在单击检视者、或按下回车键时触发。目前只处理单独单击时触发，选择一项之后回车键不处理。
        /// 因为选择一项之后只要一回车，立刻就触发了，再回车也无法进入列表。
        /// </summary>
        public event EventHandler<EventArgs> OnUserStrike;

        /// <summary>
        /// 事件：在多个选择行索引时触发。值更新完毕一次触发
        /// </summary>
        public event EventHandler OnSelectedKeyValueChanged; 
        #endregion

        #region 变量

        /// <summary>
        /// Backing field for IsAllowMultiSelect, false by default; the public property has no
        /// setter.
        /// </summary>
        private bool m_IsAllowMultiSelect = false;
        private IList<string> m_EmptyColumnsLayouted;
        /// <summary>
        /// Per-column settings keyed by the column name string: horizontal alignment here, then
        /// display format string and display width in the next two dictionaries.
        /// </summary>
        private IDictionary<string, DataGridViewContentAlignment> m_ColumnHAlignments;
        private IDictionary<string, string> m_ColumnDisplayFormats;
        private IDictionary<string, int> m_ColumnDisplayWidths;
        private IList<string> m_SortingColumns;
        private IDictionary<string, string[]> m_DictFilterByDistinctValueColumns;
        private IList<string> m_FilterByManuallyColumns;
        /// <summary>
        /// Unbound column definitions; each one names the bound column it follows through
        /// DisplayAfterRealColumn.
        /// </summary>
        private IList<DXDgvViewerUnboundColumn> m_BuildInUnboundColumns;
        private IList<string> m_BuildInNoShowDefaultExpandDetailSVColumns;
        private bool m_IsColumnsLayouted;
        /// <summary>
        /// General format conditions. ClearStyleFormatCondition empties only this list, while
        /// m_ArrStyleFormatConditions4Columns keeps its entries.
        /// </summary>
        private System.Collections.ArrayList m_ArrStyleFormatConditions;
        private System.Collections.ArrayList m_ArrStyleFormatConditions4Columns;

        /// <summary>
        /// Backing field of KeyColumnName; PositionToRow(object) passes it on as the column to
        /// search.
        /// </summary>
        private string m_KeyColumnName;
        /// <summary>
        /// Backing field of MaxRows; the setter stores any value without clamping.
        /// </summary>
        private int m_MaxRows;
        private string m_ViewDataSourceString;
        private bool m_IsDataLoading;
        private string m_DefaultLayoutString;
        /// <summary>
        /// 视图标题
        /// </summary>
        private string m_ViewCaptain;

        private DXDgvViewerStyle m_ViewStyle;
        private bool m_IsStopLayoutExport;
        private bool m_IsShowIndicator;
        private bool m_AllColumnsSortable;
        private bool m_IsShowGroupPanel;

        /// <summary>
        /// Backing field of IsOnUserStriking, whose public setter lets outside code raise or clear
        /// the flag.
        /// </summary>
        private bool m_IsOnUserStriking;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The hosted grid; GetRowCellValue returns default(T0) while this is null or already
        /// disposed.
        /// </summary>
        private DevExpress.XtraGrid.GridControl m_GridControl;

        #endregion

        #region 内部属性
        /// <summary>
        /// 内部使用。Datagridview列集合
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumnCollection mColumns
        { get { return m_CurView.Columns; } }

        /// <summary>
        /// 数据表的记录数量
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DataRowsCount { get; private set; }

        /// <summary>
        /// 数据源中是否含有数据行
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsHaveDataRows { get { return DataRowsCount > 0 ? true : false; } }

        /// <summary>
        /// 当前视图中，所有的Row
        /// </summary>
        public DataRow[] DataRowsInView { get; private set; }

        /// <summary>
        /// 显示的内容
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSource { get; set; }

        /// <summary>
        /// 关键索引字段所在的列
        /// </summary>
        [Description("关键索引字段所在的列名")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KeyColumnName { get { return this.m_KeyColumnName; } set { m_KeyColumnName = value; } }

        /// <summary>
        /// 当前选定行数 ......
        /// </summary>
        public int SelectedRowsCount { get; private set; }

        /// <summary>
        /// 当前选定行的关键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("当前选定行的关键值")]
        public string SelectedKeyValue { get; private set; }

        /// <summary>
        /// 当前选定行的关键值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("当前选定行的关键值")]
        public ArrayList SelectedKeyValues { get; private set; }

        /// <summary>
        /// 最多的记录行数，当超过此行数，则提醒用户缩小查询范围。小于等于0，则表示没有限制。
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("最多的记录行数，当超过此行数，则提醒用户缩小查询范围。小于等于0，则表示没有限制。")]
        public int MaxRows
        {
            get { return this.m_MaxRows; }
            set { this.m_MaxRows = value; }
        } 
        #endregion

        #region 公共属性
        /// <summary>
        /// 全局布局字符串
        /// </summary>
        [Description("全局布局字符串")]
        public string DefaultLayoutString
        { get { return m_DefaultLayoutString; } }

        /// <summary>
        /// 视图标题，复制操作中用
        /// </summary>
        [Description("视图标题，复制操作中用")]
        public string ViewCaptain
        { get { return m_ViewCaptain; } }

        /// <summary>
        /// 是否展示序号
        /// </summary>
        [Description("是否展示序号")]
        public bool IsShowIndicator
        { get { return m_IsShowIndicator; } }

        /// <summary>
        /// 列是否允许排序
        /// </summary>
        [Description("列是否允许排序")]
        public bool AllColumnsSortable
        {
            // Unlike IsShowIndicator, IsShowGroupPanel and IsAllowMultiSelect, this flag has a
            // public setter, and the setter only stores the value.
            get { return m_AllColumnsSortable; }
            set { m_AllColumnsSortable = value; }
        }

        /// <summary>
        /// 控件当前是否可多选
        /// </summary>
        [Description("控件当前是否可多选。当判断选定行数多于1行时应使用此属性。")]
        public bool IsAllowMultiSelect
        { get { return m_IsAllowMultiSelect; } }

        /// <summary>
        /// 是否展示分组面板
        /// </summary>
        [Description("是否展示分组面板")]
        public bool IsShowGroupPanel
        { get { return m_IsShowGroupPanel; } }

        /// <summary>
        /// 是否正在执行 单击 或 回车 事件
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOnUserStriking
        { get { return m_IsOnUserStriking; } set { m_IsOnUserStriking = value; } }
        #endregion

        #region 公共方法
        /// <summary>
        /// 清除临时条件集
        /// </summary>
        public void ClearStyleFormatCondition()
        {
            // Calls Clear directly on the field, so the list must already exist when this runs.
            this.m_ArrStyleFormatConditions.Clear();
        }

        /// <summary>
        /// 取 指定相对行（0 开始为第一行） 、 指定列名 的单元格的值
        /// </summary>
        public T0 GetRowCellValue<T0>(int OFRelativeRowIndexDs, string OFColumnName)
        {
            // The guards run before any grid access. Each failing guard returns default(T0)
            // instead of throwing, for example 0 for int or null for string.
            if (OFRelativeRowIndexDs < 0) { return default(T0); }
            if (m_GridControl == null || m_GridControl.IsDisposed) { return default(T0); }
            if (m_CurView == null) { return default(T0); }
            if (string.IsNullOrEmpty(OFColumnName)) { return default(T0); }
            // The name must match a column's FieldName in m_CurView; ColumnByFieldName returns
            // null otherwise.
            if (mColumns.ColumnByFieldName(OFColumnName) == null) { return default(T0); }
            //
            object _V = null;
            // The banded view is tried first; if neither typed slot is set, _V stays null.
            if (m_BandedGridView != null)
            { _V = m_BandedGridView.GetRowCellValue(OFRelativeRowIndexDs, OFColumnName); }
            else if (m_GridView != null)
            { _V = m_GridView.GetRowCellValue(OFRelativeRowIndexDs, OFColumnName); }
            // Database nulls become default(T0). For value types the cast below is an unbox, so
            // the boxed type must match exactly. An Int32 cell read as long throws
            // InvalidCastException and yields 0. A null _V read as int also throws, lands in the
            // Exception catch, and gives 0.
            if (_V == DBNull.Value) { return default(T0); }
            //
            try
            { return (T0)_V; }
            catch (InvalidCastException) { return default(T0); }
            catch (ArgumentException) { return default(T0); }
            catch (Exception) { return default(T0); }
        }

        /// <summary>
        /// 取有选定行时，第一行的指定列名的值
        /// </summary>
        public T GetSelectedRowCellValue<T>(string OFColumnName)
        {
            // Selected row handles come from the banded view if one is held, otherwise from the
            // grid view.
            int[] _A = null;
            if (m_BandedGridView != null)
            { _A = m_BandedGridView.GetSelectedRows(); }
            else if (m_GridView != null)
            { _A = m_GridView.GetSelectedRows(); }
            // No view, or a view with no selection, returns default(T) without touching the grid
            // further.
            if (_A == null || _A.Length == 0) { return default(T); }
            // Only the first entry of the selection array is read, in the order GetSelectedRows
            // returns it. All of GetRowCellValue's guards and conversions then apply.
            return GetRowCellValue<T>(_A[0], OFColumnName);
        }

        /// <summary>
        /// 选定到指定的值。
        /// </summary>
        public void PositionToRow(object OFValue)
        {
            // Uses KeyColumnName as the column, so set KeyColumnName first; while it is unset, the
            // column passed on is null.
            PositionToRow(this.KeyColumnName, OFValue);
        }

        /// <summary>
        /// 选定到指定的值。
        /// </summary>
        public void PositionToRow(string OFColumnName, object OFValue)
        {
        }
        #endregion
    }

    /// <summary>
    /// 非绑定列的定义类
    /// </summary>
    public class DXDgvViewerUnboundColumn
    {
        /// <summary>
        /// 所紧随的绑定数据的列名
        /// </summary>
        public string DisplayAfterRealColumn { get { return m_DisplayAfterRealColumn; } }
        /// <summary>
        /// The fields behind this class's get-only properties can only be assigned from inside the
        /// class.
        /// </summary>
        private string m_DisplayAfterRealColumn;

        /// <summary>
        /// 列名
        /// </summary>
        public string Name { get { return m_Name; } }
        private string m_Name;

        /// <summary>
        /// 设置 Column 的 UnboundType
        /// </summary>
        public UnboundColumnType ColumnType { get { return m_ColumnType; } }
        /// <summary>
        /// A DevExpress UnboundColumnType, meant for the grid column's UnboundType.
        /// </summary>
        private UnboundColumnType m_ColumnType;

        /// <summary>
        /// 设置 Column 的 绑定类中的字段名
        /// </summary>
        public string Expression { get { return m_Expression; } }
        private string m_Expression;

        /// <summary>
        /// 设置 Column 的 DisplayFormat.FormatType
        /// </summary>
        public FormatType DisplayFormatType { get { return m_DisplayFormatType; } }
        /// <summary>
        /// Pairs with m_DisplayFormatString: the type decides how the format string is applied. For
        /// example, FormatType.Numeric with "N2" shows 1234.5 as 1,234.50 under an English culture.
        /// </summary>
        private FormatType m_DisplayFormatType;

        /// <summary>
        /// 设置 Column 的 DisplayFormat.FormatString。
        /// 当 DisplayFormatType 是 Numeric 时：用于格式化数字的数字格式化串              https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings
        /// 当 DisplayFormatType 是 DateTime 时：     用于格式化日期的日期和时间格式化串     https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-date-and-time-format-strings
        /// </summary>
        public string DisplayFormatString { get { return m_DisplayFormatString; } }
        private string m_DisplayFormatString;
    }

    /// <summary>
    /// 表格 格式化条件
    /// </summary>
    public class DXDgvViewerFormatCondition
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsUsed { get { return m_IsUsed; } set { m_IsUsed = value; } }
        /// <summary>
        /// The only property in this class with a public setter, so a condition can be switched on
        /// or off after it is built.
        /// </summary>
        private bool m_IsUsed;
        /// <summary>
        /// 使用于行还是列
        /// </summary>
        public DXDgvViewerFormatConditionUserFor UserFor { get { return m_UserFor; } }
        private DXDgvViewerFormatConditionUserFor m_UserFor;
        /// <summary>
        /// 列名
        /// </summary>
        public string ColumnName { get { return m_ColumnName; } }
        private string m_ColumnName;
        /// <summary>
        /// 条件
        /// </summary>
        public string Expression { get { return m_Expression; } }
        private string m_Expression;
        /// <summary>
        /// 方式
        /// </summary>
        public FormatConditionEnum Condition { get { return m_Condition; } }
        private FormatConditionEnum m_Condition;
        /// <summary>
        /// Operands of Condition: with FormatConditionEnum.Between both values bound the range,
        /// while single comparisons such as Equal read only Value1.
        /// </summary>
        public object Value1 { get { return m_Value1; } }
        private object m_Value1;
        public object Value2 { get { return m_Value2; } }
        private object m_Value2;
        /// <summary>
        /// 显示颜色
        /// </summary>
        public Color DisplayColor { get { return m_DisplayColor; } }
        private Color m_DisplayColor;
        /// <summary>
        /// 应用到行
        /// </summary>
        public bool IsApplyToRow { get { return m_IsApplyToRow; } }
        private bool m_IsApplyToRow;
    } 
}
