namespace Wellario.EMS.ClientsControls.ALM
{
    public partial class FormAlarmer4FormAlarmer4Threshold4Outcoming : FormAlarmer, Wellario.Common.WinForms4DXperience.IDXFrmTitle
    {
        private System.ComponentModel.IContainer components = null;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dxDgvViewer1;
        private Wellario.Common.WinForms4DXperience.DXButton dxButton1;
        public FormAlarmer4FormAlarmer4Threshold4Outcoming()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dxDgvViewer1 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.dxButton1 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // dxDgvViewer1
            // 
            this.dxDgvViewer1.Location = new System.Drawing.Point(12, 40);
            this.dxDgvViewer1.Name = "dxDgvViewer1";
            this.dxDgvViewer1.Size = new System.Drawing.Size(760, 300);
            this.dxDgvViewer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // dxButton1
            // 
            this.dxButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dxButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dxButton1.Location = new System.Drawing.Point(12, 356);
            this.dxButton1.Name = "dxButton1";
            this.dxButton1.Size = new System.Drawing.Size(120, 36);
            this.dxButton1.Text = "关闭";
            // 
            // FormAlarmer4FormAlarmer4Threshold4Outcoming
            // 
            this.ClientSize = new System.Drawing.Size(784, 404);
            this.Controls.Add(this.dxDgvViewer1);
            this.Controls.Add(this.dxButton1);
            this.Name = "FormAlarmer4FormAlarmer4Threshold4Outcoming";
            this.Text = "支出超过额度预警";
            this.HeaderText = "支出超过额度预警";
            this.CommitButtonText = "刷新";
            this.ResumeLayout(false);
        }


        void Wellario.Common.WinForms4DXperience.IDXFrmTitle.OnCommit()

        {

            ShowAlarms(dxDgvViewer1, typeof(Wellario.EMS.Models.FAM.OutgoingBill), "ALM_Threshold4Outcoming");

        }

        bool Wellario.Common.WinForms4DXperience.IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
