using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 固定资产：资产现值查询
    /// </summary>
    public sealed partial class FormReport4AssertPresentValues : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private DXChartPies chartPies1;
        private DXChartPies chartPies2;
        private DXButton btnExport;

        /// <summary>
        /// Always returns true; this view-only screen with grid, charts and export has no state to
        /// confirm.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
