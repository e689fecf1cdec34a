using System.Data;


using DevExpress.XtraExport;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.BusiWinForms.Report {
    /// <summary>
    /// 报表窗体类
    /// </summary>
    public partial class FormReport : Dalsalia.UI.WinForms4DXperience.DXFrmTitle, Dalsalia.UI.WinForms4DXperience.IDXFrmTitle {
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
        private Dalsalia.UI.WinForms4DXperience.DXDgvEditor dgvEdtorView;
        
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
        private Dalsalia.UI.WinForms4DXperience.DXButtonEdit4PathOfDirectory btnPath4Export;
        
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
        /// The title doubles as the file name, so a title with characters not allowed in file names
        /// reaches the three-argument overload unchanged.
        /// </summary>
        public static void Present(BaseView dgvViewer,string rptTitle) {
            Present(dgvViewer, rptTitle, rptTitle);
        }
        /// <summary>
        /// Always returns true, so closing the report form is never held back by this window.
        /// </summary>
        bool Dalsalia.UI.WinForms4DXperience.IDXFrmTitle.OnConfirmClose() {
            return true;
        }
    }
}
