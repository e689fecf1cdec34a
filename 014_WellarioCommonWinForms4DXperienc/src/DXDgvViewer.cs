/*
 * A user control around a DevExpress GridControl that shows a DataTable through either a plain
 * GridView or a BandedGridView, with m_CurView pointing at the one in use. Per-column settings
 * such as alignments, format strings, minimum widths, unbound columns and summary columns are kept
 * in collections indexed by column name. Selection state is kept too: the key column name,
 * selected key values and row counts. GetRowCellValue guards each missing piece and returns
 * default(T) instead of throwing. GetSelectedRowCellValue builds on it by reading the first
 * selected row handle. User commands and key-value changes are raised through OnUserStrike and
 * OnSelectedKeyValueChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 可浏览数据库信息的表格控件【e操作助手】 2.0
    /// </summary>
    public class DXDgvViewer : XtraUserControl
    {
        private bool mIsShowWithGrid; // 是否以Grid的样式显示（否则，则默认是以高级表格样式显示）
        /// <summary>
        /// GetRowCellValue refuses to read while this is null, but it then reads through
        /// mView4BandedGrid or mView4Grid directly instead of through this reference.
        /// </summary>
        private BaseView m_CurView;
        private GridView mView4Grid;
        /// <summary>
        /// Both views can be held at once. Lookups try mView4BandedGrid first and use
        /// mView4Grid when it is the current view or the banded view is null.
        /// </summary>
        private BandedGridView mView4BandedGrid;

        /// <summary>
        /// 当前视图
        /// </summary>
        public BaseView CurView { get { return m_CurView; } }
        /// <summary>
        /// 获取Grid表格视图
        /// </summary>
        public GridView View4Grid
        {
            get { return mView4Grid; }
        }
        /// <summary>
        /// 获取高级表格视图
        /// </summary>
        public BandedGridView View4BandedGrid
        {
            get { return mView4BandedGrid; }
        }

        /// <summary>
        /// Written through the write-only IsStopLayoutExport property.
        /// </summary>
        private bool mIsAllowAbortLayoutExport; // 最近的导出外观操作是否是被用户中止的？

        private IList<string> mUnboundCheckBoxCol;
        private IDictionary<string, DataGridViewContentAlignment> mColumnAlignments;
        private IDictionary<string, string> mColumnFormatStrings;
        private IDictionary<string, int> mBestColsMinWidth;
        private IList<string> mNotSealedColumns;
        private IDictionary<string, string[]> mUnboundComboItem;
        private IList<string> mHideListShowCols;
        private IList<DXDgvViewerUnboundColumn> mUnboundCols;
        private IList<string> mSummaryCols;

        private bool mIsAlerted = false; // 是否已经处于提示状态
        private ArrayList mStyleFormatConditions; // 风格处理格式条件
        private ArrayList mBreakNotCoinedColFlags; // 风格处理如果符合Flag条件，则舍弃不作风格处理
        private string mKeyColumnName = ""; // 关键字段所在的列名
        private int mMaxRows = -1; // 最多的记录行数，当超过此行数，则提醒用户缩小查询范围。小于等于0，则表示没有限制。
        private string mDefaultBoundColName; // 默认的绑定列名
        private bool mIsRememberBoundColName = false; // 是否量记住当前显示的绑定列名
        private DXDgvViewerStyle mViewerStyle;

        /// <summary>
        /// These backing fields sit beside auto-properties of the same meaning
        /// (DefaultLayoutString, ViewCaptain, IsShowIndicator, IsAllowMultiSelect,
        /// IsShowGroupPanel). Each auto-property has its own storage, so assigning the property
        /// leaves the matching field unchanged; of this group, only AllColumnsSortable and
        /// IsOnUserStriking write here.
        /// </summary>
        private string mDefaultLayoutString;
        private string mViewCaptain;
        private bool mIsShowIndicator;
        private bool mAllColumnsSortable;
        private bool mIsAllowMultiSelect;
        private bool mIsShowGroupPanel;
        private bool mIsOnUserStriking;
        private IContainer components;
        /// <summary>
        /// GetRowCellValue treats a null or disposed grid as having no data and returns default(T).
        /// </summary>
        private GridControl m_Dgv;

        /// <summary>
        /// 当开始导出外观时候响应此事件
        /// </summary>
        public event EventHandler<DXDgvViewerLayoutExportEventArgs> OnLayoutExport;
        /// <summary>
        /// 是否终止当前的外观导出串行操作
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsStopLayoutExport
        {
            set
            {
                mIsAllowAbortLayoutExport = value;
            }
        }

        /// <summary>
        /// Private delegate behind OnUserStrike. The explicit add and remove accessors combine
        /// handlers into it, so raising code has to invoke this field.
        /// </summary>
        private EventHandler<EventArgs> mOnUserStrike;
        /// <summary>
        /// 用户表达某个命令的事件，不能与 SelectedIndexChanged 同时出现
        /// </summary>
        public event EventHandler<EventArgs> OnUserStrike
        {
            add { mOnUserStrike += value; }
            remove { mOnUserStrike -= value; }
        }

        /// <summary>
        /// Private delegate behind OnSelectedKeyValueChanged, filled by the explicit accessors
        /// below.
        /// </summary>
        private EventHandler mOnSelectedKeyValueChanged;
        /// <summary>
        /// 当选定行的关键值发生改变后引发的事件
        /// </summary>
        public event EventHandler OnSelectedKeyValueChanged
        {
            add { mOnSelectedKeyValueChanged += value; }
            remove { mOnSelectedKeyValueChanged -= value; }
        }

        /// <summary>
        /// 默认的可见布局字符串
        /// </summary>
        public string DefaultLayoutString { get; set; }
        /// <summary>
        /// 视图的标题标注
        /// </summary>
        public string ViewCaptain
        {
            get;
            set;
        }
        /// <summary>
        /// 是否要显示指示符列
        /// </summary>
        public bool IsShowIndicator
        {
            get;
            set;
        }
        /// <summary>
        /// 所有的列头是否允许排序
        /// </summary>
        public bool AllColumnsSortable
        {
            set { mAllColumnsSortable = value; }
        }
        /// <summary>
        /// 是否允许用户多选
        /// </summary>
        public bool IsAllowMultiSelect
        {
            get;
            set;
        }
        /// <summary>
        /// Grid表格的列集合
        /// </summary>
        private GridColumnCollection mColumns
        {
            // GetRowCellValue calls ColumnByFieldName on this collection, so it must be assigned
            // before any cell lookup.
            get;
            set;
        }
        /// <summary>
        /// 被查询数据源的记录行数
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int DataRowsCount
        {
            get;
            private set;
        }
        /// <summary>
        /// 表格当前是否有数据记录
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsHaveDataRows
        {
            get;
            private set;
        }
        /// <summary>
        /// 当前视图中的记录行
        /// </summary>
        public DataRow[] DataRowsInView
        {
            get;
            private set;
        }
        /// <summary>
        /// 被绑定的DataTable对象
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSource
        {
            // Publicly settable but hidden from designer serialization, so the table is always
            // supplied at run time.
            get { return mDataSource; }
            set
            {
                mDataSource = value;
                m_Dgv.DataSource = value;
                DataRowsCount = (value == null) ? 0 : value.Rows.Count;
                IsHaveDataRows = DataRowsCount > 0;
            }
        }
        private DataTable mDataSource;
        /// <summary>
        /// 关键索引字段所在的列名
        /// </summary>
        [Description("关键索引字段所在的列名")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string KeyColumnName
        {
            // Write-only. The field starts as an empty string, not null.
            set { mKeyColumnName = value; }
        }
        /// <summary>
        /// 返回选定行的数量
        /// </summary>
        public int SelectedRowsCount
        {
            get;
            private set;
        }
        /// <summary>
        /// 当前选定行的关键值
        /// </summary>
        [Description("当前选定行的关键值")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedKeyValue
        {
            // The setter is private, so only this control changes the key value.
            get;
            private set;
        }
        /// <summary>
        /// 当前选定行的关键值
        /// </summary>
        [Description("当前选定行的关键值")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList SelectedKeyValues
        {
            // The setter is private, but the ArrayList reference itself is handed out, so callers
            // can still add to or remove from its contents.
            get;
            private set;
        }
        /// <summary>
        /// 最多的记录行数，当超过此行数，则提醒用户缩小查询范围。小于等于0，则表示没有限制。
        /// </summary>
        [Description("最多的记录行数，当超过此行数，则提醒用户缩小查询范围。小于等于0，则表示没有限制。")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxRows
        {
            set { mMaxRows = value; }
        }
        /// <summary>
        /// 是否在上方显示分栏组带
        /// </summary>
        public bool IsShowGroupPanel
        {
            get;
            set;
        }
        /// <summary>
        /// 在正常操作中是否允许响应用户选中或支配某条记录的事件
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsOnUserStriking
        {
            set { mIsOnUserStriking = value; }
        }

        /// <summary>
        /// 清空风格格式条件
        /// </summary>
        public void ClearStyleFormatCondition()
        {
            // Empties the list in place rather than replacing it, so mStyleFormatConditions must
            // already exist when this is called.
            mStyleFormatConditions.Clear();
        }
        /// <summary>
        /// 取得当前视图下指定关键索引的列值
        /// </summary>
        /// <typeparam name="T">列值的类型</typeparam>
        /// <param name="IdOfRow">行索引</param>
        /// <param name="colName">列名</param>
        /// <returns>列值</returns>
        public T GetRowCellValue<T>(int IdOfRow, string colName)
        {
            // Negative handles are rejected outright, so DevExpress group rows and the invalid row
            // handle, which are both negative, never yield a value.
            if (IdOfRow < 0)
            {
                return default(T);
            }
            // Without a live grid there is nothing to read.
            if (m_Dgv == null || m_Dgv.IsDisposed)
            {
                return default(T);
            }
            if (m_CurView == null)
            {
                return default(T);
            }
            if (string.IsNullOrEmpty(colName))
            {
                return default(T);
            }
            // An unknown column returns default(T) instead of letting the view raise. For example,
            // asking for "Qty" when no such field exists gives 0 for int and null for string.
            if (mColumns.ColumnByFieldName(colName) == null)
            {
                return default(T);
            }
            object result = null;
            // The banded view wins whenever it exists, unless the plain grid view is the current
            // one.
            if (mView4BandedGrid != null && m_CurView != mView4Grid)
                result = mView4BandedGrid.GetRowCellValue(IdOfRow, colName);
            else if (mView4Grid != null)
                result = mView4Grid.GetRowCellValue(IdOfRow, colName);
            // Database nulls map to default(T): 0 for int, false for bool, null for string.
            if (result == DBNull.Value)
            {
                return default(T);
            }
            // (T)result is an unboxing cast, so the cell's stored type must match T exactly. An
            // int cell read as long throws InvalidCastException and yields 0, not a converted
            // value.
            try
            {
                return (T)result;
            }
            catch (InvalidCastException)
            {
                return default(T);
            }
            catch (ArgumentException)
            {
                return default(T);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return default(T);
            }
        }
        /// <summary>
        /// 取得第一选定行的指定某个列的列值
        /// </summary>
        /// <typeparam name="T">基础类型</typeparam>
        /// <param name="strColName">列名</param>
        /// <returns>结果</returns>
        public T GetSelectedRowCellValue<T>(string strColName)
        {
            // Uses the same choice of view as GetRowCellValue.
            int[] nSelectedRowHandles = null;
            if (mView4BandedGrid != null && m_CurView != mView4Grid)
                nSelectedRowHandles = mView4BandedGrid.GetSelectedRows();
            else if (mView4Grid != null)
                nSelectedRowHandles = mView4Grid.GetSelectedRows();
            // With no selection, or no view, the result is default(T). With several rows selected,
            // only element 0 of GetSelectedRows is read and the rest are ignored.
            if (nSelectedRowHandles == null || nSelectedRowHandles.Length == 0)
                return default(T);
            else
                return GetRowCellValue<T>(nSelectedRowHandles[0], strColName);
        }
        public DXDgvViewer()
        {
            InitializeComponent();
            m_CurView = mView4BandedGrid;
            mColumns = mView4BandedGrid.Columns;
            mStyleFormatConditions = new ArrayList();
        }

        /// <summary>
        /// 焦点行改变后，取得其关键值并通知
        /// </summary>
        private void mView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            object keyValue = GetRowCellValue<object>(e.FocusedRowHandle, mKeyColumnName);
            SelectedRowsCount = (e.FocusedRowHandle < 0) ? 0 : 1;
            SelectedKeyValue = (keyValue == null) ? null : keyValue.ToString();
            SelectedKeyValues = new ArrayList();
            if (keyValue != null)
                SelectedKeyValues.Add(keyValue);
            if (mOnSelectedKeyValueChanged != null)
                mOnSelectedKeyValueChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 用户双击某条记录，表达命令
        /// </summary>
        private void mView_DoubleClick(object sender, EventArgs e)
        {
            if (mOnUserStrike != null)
                mOnUserStrike(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.m_Dgv = new DevExpress.XtraGrid.GridControl();
            this.mView4BandedGrid = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_Dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mView4BandedGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // m_Dgv
            // 
            this.m_Dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_Dgv.MainView = this.mView4BandedGrid;
            this.m_Dgv.Name = "m_Dgv";
            // 
            // mView4BandedGrid
            // 
            this.mView4BandedGrid.GridControl = this.m_Dgv;
            this.mView4BandedGrid.Name = "mView4BandedGrid";
            this.mView4BandedGrid.OptionsBehavior.Editable = false;
            this.mView4BandedGrid.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mView_FocusedRowChanged);
            this.mView4BandedGrid.DoubleClick += new System.EventHandler(this.mView_DoubleClick);
            // 
            // DXDgvViewer
            // 
            this.Controls.Add(this.m_Dgv);
            this.Name = "DXDgvViewer";
            this.Size = new System.Drawing.Size(400, 300);
            ((System.ComponentModel.ISupportInitialize)(this.m_Dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mView4BandedGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 定位到指定记录
        /// </summary>
        /// <param name="colName">依据此列</param>
        /// <param name="value">定位到此列值</param>
        public void PositionToRow(string colName, object value)
        {

        }
    }
}
