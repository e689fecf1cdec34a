/*
 * Declares an alarm form derived from ALM.FormAlarmer with a single grid anchored to all four
 * edges, so it grows with the window. Each press of the commit button (captioned 刷新) calls
 * ShowAlarms with that grid, the MaterialStock model type and the key ALM_StockLessAlarm. Closing
 * is never blocked.
 */
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls {
    public partial class FormAlarmer4StockLessAlarm : ALM.FormAlarmer, IDXFrmTitle
    {
        private DXDgvViewer dxDgvViewer1;

        public FormAlarmer4StockLessAlarm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dxDgvViewer1 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.SuspendLayout();
            // 
            // dxDgvViewer1
            // 
            this.dxDgvViewer1.Location = new System.Drawing.Point(12, 40);
            this.dxDgvViewer1.Name = "dxDgvViewer1";
            this.dxDgvViewer1.Size = new System.Drawing.Size(760, 300);
            this.dxDgvViewer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // FormAlarmer4StockLessAlarm
            // 
            this.ClientSize = new System.Drawing.Size(784, 404);
            this.Controls.Add(this.dxDgvViewer1);
            this.Name = "FormAlarmer4StockLessAlarm";
            this.Text = "库存不足预警";
            this.HeaderText = "库存不足预警";
            this.CommitButtonText = "刷新";
            this.ResumeLayout(false);
        }

        void IDXFrmTitle.OnCommit()
        {
            ShowAlarms(dxDgvViewer1, typeof(Wellario.EMS.Models.INM.MaterialStock), "ALM_StockLessAlarm");
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4StockLessAlarm()
        {
            HappyToLogMsg.Startup();
        }
    }
}
