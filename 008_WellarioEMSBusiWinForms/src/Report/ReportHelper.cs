using DevExpress.XtraPivotGrid;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms.Report {
    /// <summary>
    /// 报表辅助类
    /// </summary>
    public class ReportHelper {
    }
}
