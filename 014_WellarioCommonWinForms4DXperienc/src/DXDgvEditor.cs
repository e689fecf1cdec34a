using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXDgvEditor : XtraUserControl
    {
        private IContainer components;
        private GridControl gridControl;
        private BandedGridView bandedGridView;
        public bool IsSystemFilling;
        public bool IsCompleteIniting;
        private EventHandler<CellValueChangedEventArgs> cellValueChangedHandler;
        private EventHandler<EventArgs> newArrayListItemHandler;
        private EventHandler<EventArgs> newDataRowItemHandler;
        private EventHandler<EventArgs> focusedRowChangedHandler;
        private EventHandler<DXDgvEditorCmsMenuOperationEventArgs> cmsMenuOperationHandler;
        private EventHandler<EventArgs> cmsOpenningHandler;
        private EventHandler<DXDgvViewerLayoutExportEventArgs> layoutExportHandler;
        private ContextMenuStrip contextMenuStrip;
        private bool isShowFooter;
        private bool isShowBand;
        private bool isShowIndicator;
        private bool isColumnAutoWidth;
        private NewItemRowPosition newItemRowPosition;
        private bool readOnly;
        private string defaultLayoutString;
        public event EventHandler<CellValueChangedEventArgs> OnCellValueChanged;
        public event EventHandler<EventArgs> OnNewArrayListItem;
        public event EventHandler<EventArgs> OnNewDataRowItem;
        public event EventHandler<EventArgs> OnFocusedRowChanged;
        public event EventHandler<DXDgvEditorCmsMenuOperationEventArgs> OnCmsMenuOperation;
        public event EventHandler<EventArgs> OnCmsOpenning;
        public event EventHandler<DXDgvViewerLayoutExportEventArgs> OnLayoutExport;
        public BandedGridView CurView { get { return bandedGridView; } }
        public bool IsShowFooter { get; set; }
        public bool IsShowBand { get; set; }
        public bool IsShowIndicator { get; set; }
        public bool IsColumnAutoWidth { get; set; }
        public NewItemRowPosition NewItemRowPosition { get { return bandedGridView.OptionsView.NewItemRowPosition; } set { bandedGridView.OptionsView.NewItemRowPosition = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable DataSourceAsDataTable { get { return gridControl.DataSource as DataTable; } set { gridControl.DataSource = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList DataSourceAsArrayList { get { return gridControl.DataSource as ArrayList; } set { gridControl.DataSource = value; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ReadOnly { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int FocusedRowHandle { get; set; }
        public string DefaultLayoutString { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDataSourceValidateOK { get; }

        static DXDgvEditor()
        {
            HappyToLogMsg.Startup();
        }

        private void IgnoreEvent(object sender, EventArgs e)
        {
        }

        public DXDgvEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单元格的值改变后通知
        /// </summary>
        private void bandedGridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (OnCellValueChanged != null) OnCellValueChanged(this, e);
        }

        /// <summary>
        /// 新增行：数据源为ArrayList时由使用者加入新项
        /// </summary>
        private void bandedGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            if (DataSourceAsArrayList != null && OnNewArrayListItem != null) OnNewArrayListItem(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.bandedGridView = new BandedGridView();
            this.SuspendLayout();
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.bandedGridView;
            this.bandedGridView.CellValueChanged += new CellValueChangedEventHandler(this.bandedGridView_CellValueChanged);
            this.bandedGridView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.bandedGridView_InitNewRow);
            this.Controls.Add(this.gridControl);
            this.Name = "DXDgvEditor";
            this.ResumeLayout(false);
        }
    }
}
