/*
 * Reloads job bills under the "ALM_ReceivePriceHasChanged" alarm key into a grid through the
 * inherited ShowAlarms each time the title frame's commit, labelled as refresh, runs.
 */
namespace Wellario.EMS.ClientsControls.ALM
{
    public partial class FormAlarmer4ReceivePriceHasChanged : FormAlarmer, Wellario.Common.WinForms4DXperience.IDXFrmTitle
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Sole control this form adds; anchored on all four sides so it resizes with the window.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dxDgvViewer1;
        public FormAlarmer4ReceivePriceHasChanged()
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
            // FormAlarmer4ReceivePriceHasChanged
            // 
            this.ClientSize = new System.Drawing.Size(784, 404);
            this.Controls.Add(this.dxDgvViewer1);
            this.Name = "FormAlarmer4ReceivePriceHasChanged";
            this.Text = "收款价格已经发生变化报警器";
            this.HeaderText = "收款价格已经发生变化报警器";
            this.CommitButtonText = "刷新";
            this.ResumeLayout(false);
        }


        void Wellario.Common.WinForms4DXperience.IDXFrmTitle.OnCommit()

        {

            ShowAlarms(dxDgvViewer1, typeof(Wellario.EMS.Models.PPM.JobBill), "ALM_ReceivePriceHasChanged");

        }

        /// <summary>
        /// Always returns true, so this form never blocks its own closing.
        /// </summary>
        bool Wellario.Common.WinForms4DXperience.IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void BtnDownload_Click1(object sender, System.EventArgs e)
        {

        }
    }
}
