using System;
using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.Models.INM;
using Frm = DevExpress.XtraEditors.XtraForm;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.INM {
    /// <summary>
    ///     物料详细信息窗体
    /// </summary>
    public sealed partial class FormMaterial : FormInfo, IFormInfo {
        /// <summary>
        ///     获取当前物料对象
        /// </summary>
        private Models.INM.Material CurMaterial { get { return CurInfoCoded as Models.INM.Material; } set { CurBaseInfo = value; } }

        private PanelModelEditor pnlMaterial;

        public FormMaterial() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.pnlMaterial = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlMaterial.Dock = DockStyle.Fill;
            this.pnlMaterial.Name = "pnlMaterial";
            this.Controls.Add(this.pnlMaterial);
            this.pnlMaterial.BringToFront();
            this.Name = "FormMaterial";
            this.Text = "耗材";
            this.ResumeLayout(false);
        }

        /// <summary>
        ///     显示当前物料的各项资料
        /// </summary>
        public override void OnFill() {
            pnlMaterial.Fill(CurBaseInfo);
        }

        #region 事件处理程序

        private void tbtnRead_Click(object sender, EventArgs e) {
            INMMaterial.Clear();
        }


        private void treeView_AfterCollapse(object sender, EventArgs e) {
            INMMaterial.Clear();
        }
        
        private void treeView_AfterExpand(object sender, EventArgs e) {
            INMMaterial.Clear();
        }
        #endregion
    }
}
