/*
 * Builds an asset present-value form that has no query conditions. The constructor calls Commit
 * right after InitializeComponent, so results are requested as soon as the form opens. The first
 * tab holds the value grid, and the other two tabs hold pie charts by category and by shop. Export
 * passes the grid's data source to Report4RPT.Export.
 */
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

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        public FormReport4AssertPresentValues()
        {
            InitializeComponent();
            Commit();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this.dgvViewer = new DXDgvViewer();
            this.chartPies1 = new DXChartPies();
            this.chartPies2 = new DXChartPies();
            this.btnExport = new DXButton();
            this.SuspendLayout();
            this.dgvViewer.Dock = this.chartPies1.Dock = this.chartPies2.Dock = this.xtraTabControl.Dock = DockStyle.Fill;
            this.xtraTabPage1.Text = "资产现值";
            this.xtraTabPage1.Controls.Add(this.dgvViewer);
            this.xtraTabPage2.Text = "按类别";
            this.xtraTabPage2.Controls.Add(this.chartPies1);
            this.xtraTabPage3.Text = "按门店";
            this.xtraTabPage3.Controls.Add(this.chartPies2);
            this.xtraTabControl.TabPages.AddRange(new TabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3 });
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.dgvViewer.DataSource);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.xtraTabControl);
            this.xtraTabControl.BringToFront();
            this.HeaderText = this.Text = "资产现值查询";
            this.Name = "FormReport4AssertPresentValues";
            this.ResumeLayout(false);
        }
    }
}
