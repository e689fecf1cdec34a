/*
 * Declares an alarm form on ALM.FormAlarmer with one grid anchored to every edge. The commit
 * button, captioned 刷新, fills the grid by calling ShowAlarms with the CheckBill model type and the
 * key ALM_UnCheckCheckBills. The close confirmation always allows closing.
 */
using System.Windows.Forms;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls {
    public partial class FormAlarmer4UnCheckCheckBills : ALM.FormAlarmer, IDXFrmTitle
    {
        private DXDgvViewer dxDgvViewer1;

        public FormAlarmer4UnCheckCheckBills()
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
            // FormAlarmer4UnCheckCheckBills
            // 
            this.ClientSize = new System.Drawing.Size(784, 404);
            this.Controls.Add(this.dxDgvViewer1);
            this.Name = "FormAlarmer4UnCheckCheckBills";
            this.Text = "未审核的盘点单";
            this.HeaderText = "未审核的盘点单";
            this.CommitButtonText = "刷新";
            this.ResumeLayout(false);
        }

        void IDXFrmTitle.OnCommit()
        {
            // OnCommit is the only caller of ShowAlarms here, so the grid stays empty until the
            // commit button is pressed.
            ShowAlarms(dxDgvViewer1, typeof(Wellario.EMS.Models.INM.CheckBill), "ALM_UnCheckCheckBills");
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormAlarmer4UnCheckCheckBills()
        {
            HappyToLogMsg.Startup();
        }
    }
}
