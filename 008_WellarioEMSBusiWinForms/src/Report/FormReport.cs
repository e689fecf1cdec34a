/*
 * A report window fed from the current data of a grid view. Present turns the grid's data source
 * into a DataTable: a DataView becomes a new table, and a DataTable is used as it is. It then
 * shows a titled form. On commit, if Export is checked, the table is written as a UTF-8 CSV file
 * in the chosen folder; otherwise it is bound to the pivot grid. CsvCell quotes a value only when
 * it contains a comma, a quote or a line break.
 */
using System.Data;


using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.BusiWinForms.Report {
    /// <summary>
    /// 报表窗体类
    /// </summary>
    public partial class FormReport : Wellario.Common.WinForms4DXperience.DXFrmTitle, Wellario.Common.WinForms4DXperience.IDXFrmTitle {
        /// <summary>
        /// 以DataGrid形式导出报表
        /// </summary>
        private readonly string C_S_INFORM_EXPORT_RPTVIEW_ASDGV = "以DataGrid形式导出报表,";
        
        /// <summary>
        /// 以PivotGrid形式导出报表
        /// </summary>
        private readonly string C_S_INFORM_EXPORT_RPTVIEW_ASPIVOTGRID = "以PivotGrid形式导出报表,";

        /// <summary>
        /// 报表数据视图的PivotGrid
        /// </summary>
        private PivotGridControl mdgvViewer;
        
        /// <summary>
        /// 当前分析图的视图形式
        /// </summary>
        private BaseView mRptViewType;
        
        /// <summary>
        /// 当前报表的名称
        /// </summary>
        private string mRptTitle;
        
        /// <summary>
        /// 当前报表的文件名称
        /// </summary>
        private string mRptFileName;
        
        /// <summary>
        /// 当前报表数据的数据表
        /// </summary>
        private System.Data.DataTable mDataTable;
        
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 报表查看内容面板
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvEditor dgvEdtorView;
        
        /// <summary>
        /// 控件展现的组控件
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpPresent;
        
        /// <summary>
        /// 预览操作的组控件
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpOperation;
        
        /// <summary>
        /// 设定的组控件
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpSetting;
        
        /// <summary>
        /// 生成报表的复选按钮
        /// </summary>
        private DevExpress.XtraEditors.CheckButton btnGeneratReport;
        
        /// <summary>
        /// 导出的复选按钮
        /// </summary>
        private DevExpress.XtraEditors.CheckButton btnExport;
        
        /// <summary>
        /// 导出路径标签
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblPath4Export;
        
        /// <summary>
        /// 导出路径的按钮编辑列
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXButtonEdit4PathOfDirectory btnPath4Export;
        
        /// <summary>
        /// 导出范围标签
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        
        /// <summary>
        /// 导出范围的单选框
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdoRangeOf4Export;
        
        /// <summary>
        /// 明细视图的进度条
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl prgrsRptViw4Detail;
        
        /// <summary>
        /// The title doubles as the export file name, so a title of Sales exports to Sales.csv.
        /// </summary>
        public static void Present(BaseView dgvViewer,string rptTitle) {
            Present(dgvViewer, rptTitle, rptTitle);
        }
        /// <summary>
        /// Closing never asks for confirmation.
        /// </summary>
        bool Wellario.Common.WinForms4DXperience.IDXFrmTitle.OnConfirmClose() {
            return true;
        }

        public FormReport() {
            InitializeComponent();
        }

        /// <summary>
        /// 呈现报表：取数据视图所显示的数据
        /// </summary>
        /// <param name="dgvViewer">数据视图</param>
        /// <param name="rptTitle">报表名称</param>
        /// <param name="rptFileName">报表导出时的文件名称</param>
        public static void Present(BaseView dgvViewer, string rptTitle, string rptFileName) {
            FormReport frm = new FormReport();
            frm.mRptViewType = dgvViewer;
            frm.mRptTitle = rptTitle;
            frm.mRptFileName = rptFileName;
            // A grid with no GridControl, or a source that is neither a DataView nor a DataTable,
            // leaves mDataTable null, and OnCommit then does nothing.
            object oSource = dgvViewer.GridControl == null ? null : dgvViewer.GridControl.DataSource;
            // ToTable copies the view's rows as currently filtered and sorted, so the report is a
            // snapshot that later grid edits do not change.
            frm.mDataTable = oSource is DataView ? ((DataView)oSource).ToTable() : oSource as DataTable;
            frm.HeaderText = rptTitle;
            frm.Text = rptTitle;
            // Show is modeless, so Present returns at once.
            frm.Show();
        }

        /// <summary>
        /// 提交：选中“导出”时把报表数据导出到指定目录，否则生成报表
        /// </summary>
        void Wellario.Common.WinForms4DXperience.IDXFrmTitle.OnCommit() {
            if (mDataTable == null) return;
            if (btnExport.Checked) {
                // The path comes from the folder box text; empty text writes the file to the
                // current directory, and an existing file of the same name is overwritten.
                ExportAsCsv(System.IO.Path.Combine(btnPath4Export.Text, mRptFileName + ".csv"));
                return;
            }
            // The progress bar only jumps from 0 to 100 around the bind, with no steps in between.
            prgrsRptViw4Detail.Position = 0;
            mdgvViewer.DataSource = mDataTable;
            prgrsRptViw4Detail.Position = 100;
            // Marks the generate button as checked once the pivot grid has the data.
            btnGeneratReport.Checked = true;
        }

        /// <summary>
        /// 以逗号分隔的文本导出报表的全部数据
        /// </summary>
        private void ExportAsCsv(string fileName) {
            using (System.IO.StreamWriter oWriter = new System.IO.StreamWriter(fileName, false, System.Text.Encoding.UTF8)) {
                // One buffer array, sized by the column count, is reused for the header and for
                // every row.
                string[] oCells = new string[mDataTable.Columns.Count];
                for (int i = 0; i < oCells.Length; i++) oCells[i] = CsvCell(mDataTable.Columns[i].ColumnName);
                oWriter.WriteLine(string.Join(",", oCells));
                for (int r = 0; r < mDataTable.Rows.Count; r++) {
                    // Convert.ToString turns DBNull into an empty string, so null cells export as
                    // empty fields.
                    for (int i = 0; i < oCells.Length; i++) oCells[i] = CsvCell(System.Convert.ToString(mDataTable.Rows[r][i]));
                    oWriter.WriteLine(string.Join(",", oCells));
                }
            }
            // The written path appears in the label only after the file is closed; a write error
            // throws before this point.
            lblPath4Export.Text = C_S_INFORM_EXPORT_RPTVIEW_ASDGV + fileName;
        }

        private static string CsvCell(string value) {
            // Example: He said "hi", ok becomes "He said ""hi"", ok" — inner quotes are doubled
            // and the whole cell is wrapped; plain values are written as they are.
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grpPresent = new DevExpress.XtraEditors.GroupControl();
            this.grpOperation = new DevExpress.XtraEditors.GroupControl();
            this.grpSetting = new DevExpress.XtraEditors.GroupControl();
            this.mdgvViewer = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.dgvEdtorView = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
            this.btnGeneratReport = new DevExpress.XtraEditors.CheckButton();
            this.btnExport = new DevExpress.XtraEditors.CheckButton();
            this.lblPath4Export = new DevExpress.XtraEditors.LabelControl();
            this.btnPath4Export = new Wellario.Common.WinForms4DXperience.DXButtonEdit4PathOfDirectory();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdoRangeOf4Export = new DevExpress.XtraEditors.RadioGroup();
            this.prgrsRptViw4Detail = new DevExpress.XtraEditors.ProgressBarControl();
            this.SuspendLayout();
            // 
            // grpSetting
            // 
            this.grpSetting.Controls.Add(this.lblPath4Export);
            this.grpSetting.Controls.Add(this.btnPath4Export);
            this.grpSetting.Controls.Add(this.labelControl1);
            this.grpSetting.Controls.Add(this.rdoRangeOf4Export);
            this.grpSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSetting.Height = 90;
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Text = "设定";
            this.lblPath4Export.Location = new System.Drawing.Point(8, 24);
            this.lblPath4Export.Name = "lblPath4Export";
            this.lblPath4Export.Text = "导出路径";
            this.btnPath4Export.Location = new System.Drawing.Point(70, 21);
            this.btnPath4Export.Name = "btnPath4Export";
            this.btnPath4Export.Size = new System.Drawing.Size(320, 20);
            this.labelControl1.Location = new System.Drawing.Point(8, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "导出范围";
            this.rdoRangeOf4Export.Location = new System.Drawing.Point(70, 50);
            this.rdoRangeOf4Export.Name = "rdoRangeOf4Export";
            this.rdoRangeOf4Export.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部记录"));
            this.rdoRangeOf4Export.Size = new System.Drawing.Size(320, 28);
            // 
            // grpOperation
            // 
            this.grpOperation.Controls.Add(this.btnGeneratReport);
            this.grpOperation.Controls.Add(this.btnExport);
            this.grpOperation.Controls.Add(this.prgrsRptViw4Detail);
            this.grpOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOperation.Height = 60;
            this.grpOperation.Name = "grpOperation";
            this.grpOperation.Text = "预览";
            this.btnGeneratReport.Location = new System.Drawing.Point(8, 24);
            this.btnGeneratReport.Name = "btnGeneratReport";
            this.btnGeneratReport.Size = new System.Drawing.Size(100, 26);
            this.btnGeneratReport.Text = "生成报表";
            this.btnExport.Location = new System.Drawing.Point(114, 24);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 26);
            this.btnExport.Text = "导出";
            this.prgrsRptViw4Detail.Location = new System.Drawing.Point(222, 28);
            this.prgrsRptViw4Detail.Name = "prgrsRptViw4Detail";
            this.prgrsRptViw4Detail.Size = new System.Drawing.Size(168, 18);
            // 
            // grpPresent
            // 
            this.grpPresent.Controls.Add(this.mdgvViewer);
            this.grpPresent.Controls.Add(this.dgvEdtorView);
            this.grpPresent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPresent.Name = "grpPresent";
            this.grpPresent.Text = "报表";
            this.mdgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mdgvViewer.Name = "mdgvViewer";
            this.dgvEdtorView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvEdtorView.Name = "dgvEdtorView";
            this.dgvEdtorView.Visible = false;
            // 
            // FormReport
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.grpPresent);
            this.Controls.Add(this.grpOperation);
            this.Controls.Add(this.grpSetting);
            this.Name = "FormReport";
            this.ResumeLayout(false);
        }
    }
}
