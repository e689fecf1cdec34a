using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Models;
using Dalsalia.UI.WinForms4DXperience;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：物料库存账面明细和统计表
    /// </summary>
    public sealed partial class FormReport4MaterialStockAmount : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies1;
        private XtraTabPage xtraTabPage3;
        private DXChartPies chartPies2;
        private DXButton btnExport;

        /// <summary>
        /// Always returns true; this read-only report has no state to confirm before closing.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }



        /// <summary>
        /// 报表：材料库存账面统计表
        /// </summary>
        public FormReport4MaterialStockAmount()
        {
            // No filter handlers are wired in this class; the screen only holds the grid, two pie
            // charts and export.
            InitializeComponent();
        }
    }
}
